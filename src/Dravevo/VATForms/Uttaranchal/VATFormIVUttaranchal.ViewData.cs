/*
 * Fills the VAT Form IV report for the range chosen in dtpFromDate and dtpToDate. ViewData first
 * asks objwsVatForms.wsGetTaxTypeWiseTurnover for sales and purchase amounts by group of tax
 * codes, keeps each as a two-decimal string field, and sums some of them into TotalAAmt to
 * TotalDAmt. It then asks wsGetBillDetails for purchase debit notes and sales credit notes, and
 * splits each result between two report tables by the tax-code prefix test, writing one line per
 * note, a grand total or a nil marker. Last, it lists _PURCH_IS purchase bills in rtPartIII102,
 * merging the rows of one voucher into one line. The shared fields j, k, GTotal, lPrintNil and
 * dtTurnover carry state from step to step, so the steps must keep their order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using C1.C1Preview;
using C1.Win.C1Ribbon;
using GeneralClass;

namespace Dravevo.VATForms.Uttaranchal
{
    public partial class VATFormIVUttaranchal : BaseVATFormNew
    {
        /// <summary>
        /// Rebuilds every figure and table of the form from the web service for the picked dates,
        /// writing the results into fields and report tables rather than returning them.
        /// </summary>
        public override void ViewData()
        {

            // Each turnover query passes the from date at midnight and, as the end bound, midnight
            // of the day after the to date: a to date of day D at any hour becomes the start of
            // day D+1. The amount is read from Rows[0], so the service must return at least one
            // row for every call; an empty table makes the row indexer throw.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._GROSS_SALES, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];


            // Math.Round on a decimal rounds half to even by default, so 10.125 becomes 10.12 and
            // 10.135 becomes 10.14. The result is stored as a string and parsed back to decimal
            // wherever totals are built below.
            GrossSales = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // dtTurnover is overwritten by every query, so each amount has to be read out of it
            // before the next call.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",SystemClass.General._SALES_VAT + SystemClass.General._SALES_REM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            NonMRPTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()),2));

            // Several tax-type constants are combined with + into one argument, so a single call
            // returns one figure for the whole group of codes.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SI1_IS + SystemClass.General._SI2_IS +SystemClass.General._SI3_IS + SystemClass.General._SI4_IS + SystemClass.General._SIA_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            ISFormCTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIB_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            ISFormETurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIW_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            ISWithoutFormTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            TransFormFTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            ExportTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // ExemptedTurnover takes the _EXSALES_* codes, including _EXSALES_MRP, while the
            // NonMRPTurnover group above has no MRP code.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._EXSALES_TR,  SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            ExemptedTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_MRP, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            MRPTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // From here the MRP groups also read TaxAmount, giving a turnover and tax pair per
            // group.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            MRPOnePerTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            // TaxAmount comes from the same first row as VoucherAmt, so both figures of a pair
            // come from one query result.
            MRPOnePerTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            MRPFourPerTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            MRPFourPerTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            MRPTwelvePerTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            MRPTwelvePerTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_MOTH, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            MRPOtherTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            MRPOtherTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // Each of the next four groups joins the _SALES_V, _R, _C and _T codes that share a
            // suffix into one turnover and tax pair.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_C1 + SystemClass.General._SALES_T1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            OnePerTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            OnePerTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_C4 + SystemClass.General._SALES_T4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            FourPerTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            FourPerTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_C125 + SystemClass.General._SALES_T125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            TwelvePerTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            TwelvePerTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VOTH + SystemClass.General._SALES_ROTH + SystemClass.General._SALES_COTH + SystemClass.General._SALES_TOTH, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            OtherTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            OtherTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            /*PURCHASE*/
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._GROSS_PURCH, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            // Purchase figures use the "PurchaseInvoice/PurchaseCrNote" transaction text with the
            // same date bounds as the sales figures.
            GrossPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_TR, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
			
            InTheStateTransPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // This group includes _PURCH_TR, which was also fetched alone into
            // InTheStateTransPurchase, so both fields count those entries.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR , SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            InTheStatePurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            VatOnePerPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            VatOnePerPurchTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            VatFourPerPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            VatFourPerPurchTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            VatTwelvePerPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            VatTwelvePerPurchTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VOTH, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            VatOtherPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            VatOtherPurchTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // OutsidePurchase covers the listed _PI*_IS codes; _PIT_IS is not among them and is
            // read separately into ISTransPurchase next.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PI0_IS + SystemClass.General._PI1_IS + SystemClass.General._PI2_IS + SystemClass.General._PI3_IS + SystemClass.General._PI4_IS + SystemClass.General._PIW_IS + SystemClass.General._PIA_IS + SystemClass.General._PIB_IS + SystemClass.General._PIE_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            OutsidePurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            ISTransPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_M1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            MRPOnePerPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            MRPOnePerPurchTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_M4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            MRPFourPerPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            MRPFourPerPurchTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_M125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            MRPTwelvePerPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            MRPTwelvePerPurchTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_MOTH, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            MRPOtherPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            MRPOtherPurchTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // NonMRPPurchase and ExemptedPurchase differ only in the _PURCH_* codes:
            // ExemptedPurchase takes the four _EXPURCH_* codes alone, and NonMRPPurchase adds the
            // matching _PURCH_* codes.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._EXPURCH_TR + SystemClass.General._PURCH_TR, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            NonMRPPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_REM +SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_TR, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            ExemptedPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));


            // The totals parse the rounded strings back to decimal; for example ISFormCTurnover
            // "100.50" and ExportTurnover "20.25", with the other three "0", give TotalAAmt
            // 120.75.
            TotalAAmt = SwilConvert.ToDecimal(ISFormCTurnover) + SwilConvert.ToDecimal(ISFormETurnover) + SwilConvert.ToDecimal(ISWithoutFormTurnover) + SwilConvert.ToDecimal(TransFormFTurnover) + SwilConvert.ToDecimal(ExportTurnover);
            // TotalBAmt combines two sales fields, ExemptedTurnover and MRPTurnover, with four
            // purchase fields.
            TotalBAmt = SwilConvert.ToDecimal(ExemptedTurnover) + SwilConvert.ToDecimal(MRPTurnover) + SwilConvert.ToDecimal(InTheStatePurchase) + SwilConvert.ToDecimal(OutsidePurchase) + SwilConvert.ToDecimal(ISTransPurchase) + SwilConvert.ToDecimal(InTheStateTransPurchase);
            // TotalCAmt repeats two of the terms of TotalBAmt: OutsidePurchase and
            // ISTransPurchase.
            TotalCAmt = SwilConvert.ToDecimal(OutsidePurchase) + SwilConvert.ToDecimal(ISTransPurchase);
            // Adds the four MRP purchase groups to the non-MRP and exempted purchase figures.
            TotalDAmt = SwilConvert.ToDecimal(MRPOnePerPurchase) + SwilConvert.ToDecimal(MRPFourPerPurchase) + SwilConvert.ToDecimal(MRPTwelvePerPurchase) + SwilConvert.ToDecimal(MRPOtherPurchase) + SwilConvert.ToDecimal(NonMRPPurchase) + SwilConvert.ToDecimal(ExemptedPurchase);

            // Row 7 of rtPartIIDetail gets this label and the sum of the four _PURCH_V* turnover
            // strings fetched above. The trailing three cells are left blank.
            GenerateRow(rtPartIIDetail, 7, "      (f)  Input Tax Credit claimed", 
                                            SwilConvert.ToString(SwilConvert.ToDecimal(VatOnePerPurchase) + SwilConvert.ToDecimal(VatFourPerPurchase) + SwilConvert.ToDecimal(VatTwelvePerPurchase) + SwilConvert.ToDecimal(VatOtherPurchase)),
                                             "", "", "");

            // Per-table state: GTotal sums the listed amounts, j is the serial shown in column 0,
            // k is the offset from row 2 where the first line goes, and lPrintNil stays true until
            // some row qualifies.
            GTotal = 0;k = 0;j = 1;lPrintNil = true;
            // Removing all rows first means a later ViewData run for another range doesn't keep
            // this table's old lines.
            rt4Ai.Rows.Delete(0, rt4Ai.Rows.Count);
            // The "PurchaseDrNote" rows fetched here feed both rt4Ai and rt4Aii; dtTurnover is not
            // fetched again between the two loops.
            dtTurnover = objwsVatForms.wsGetBillDetails("PurchaseDrNote",
                                                        SwilConvert.ToDateTime(dtpFromDate.Value).Date,
                                                        SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,
                                                        SystemClass.General.gblstrDateFormat, 
                                                        SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR).Tables[0];
            if (dtTurnover.Rows.Count > 0)
            {
                for (int i = 0; i <= dtTurnover.Rows.Count - 1; i++)
                {
                    ReturnNo = dtTurnover.Rows[i]["RefNo"].ToString();
                    ReturnDate = dtTurnover.Rows[i]["RefDate"].ToString();
                    ReturnAmt = dtTurnover.Rows[i]["BillAmt"].ToString();
                    // DebitNoteNo joins Series and InvNo. The grouping test below builds the same
                    // string from the next row and compares the two.
                    DebitNoteNo = dtTurnover.Rows[i]["Series"].ToString() + dtTurnover.Rows[i]["InvNo"].ToString();
                    DebitNoteDate = dtTurnover.Rows[i]["EntryDate"].ToString();
                    InvNo = dtTurnover.Rows[i]["RefInvNo"].ToString();
                    InvDate = dtTurnover.Rows[i]["RefInvDate"].ToString();
                    InvAmt = dtTurnover.Rows[i]["RefAmt"].ToString();
                    TaxCode = dtTurnover.Rows[i]["TaxCode"].ToString();
                    PartyName = dtTurnover.Rows[i]["Party"].ToString();
                    PartyTin = dtTurnover.Rows[i]["Tin"].ToString();

                    lPrintCond = false;

                    // A row goes to rt4Ai when the first three characters of its TaxCode do not
                    // occur anywhere in the _PURCH_IS text; rt4Aii uses the opposite test. TaxCode
                    // must have at least three characters, or Substring throws
                    // ArgumentOutOfRangeException.
                    if (!SystemClass.General._PURCH_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        lPrintNil = false;
                        lPrintCond = true;

                        // GTotal adds the BillAmt of every qualifying row, including rows that
                        // share a note number and are not written on a line of their own.
                        GTotal += SwilConvert.ToDecimal(dtTurnover.Rows[i]["BillAmt"]);
                    }



                    // Rows of one note must be adjacent. A qualifying row is written only when the
                    // next row has a different Series+InvNo, so each note prints once with the
                    // values of its last row. Example with numbers X, X, Y, all qualifying: i=0 is
                    // skipped, i=1 prints as "1.", and i=2, the last row, prints as "2."; GTotal
                    // still adds all three BillAmt values.
                    if (i != dtTurnover.Rows.Count - 1 && lPrintCond)
                    {
                        if (DebitNoteNo != dtTurnover.Rows[i + 1]["Series"].ToString() + dtTurnover.Rows[i + 1]["InvNo"].ToString())
                        {
                            // Columns: serial, party, TIN, invoice no-date, two blanks, invoice
                            // amount, return date, blank, return amount, return no-date, debit
                            // note no-date, two blanks.
                            GenerateRow(rt4Ai, k + 2, SwilConvert.ToString(j) + ".", PartyName, PartyTin, InvNo + "-" + InvDate, "", "", InvAmt, ReturnDate, "", ReturnAmt, ReturnNo + "-" + ReturnDate, DebitNoteNo + "-" + DebitNoteDate, "", "");
                            j++;
                            k++;
                        }

                    }
                    else
                    {
                        // The last row has no next row to compare with, so it is written whenever
                        // it qualifies.
                        if (i == dtTurnover.Rows.Count - 1 && lPrintCond)
                        {
                            GenerateRow(rt4Ai, k + 2, SwilConvert.ToString(j) + ".", PartyName, PartyTin, InvNo + "-" + InvDate, "", "", InvAmt, ReturnDate, "", ReturnAmt, ReturnNo + "-" + ReturnDate, DebitNoteNo + "-" + DebitNoteDate, "", "");
                            j++;
                            k++;
                        }

                    }



                }
            }


            if ((dtTurnover.Rows.Count == 0) || (lPrintNil))
            {
                GenerateRow(rt4Ai, 2, "", "N", "", "", "", "", "", "I", "", "", "", "", "", "L");
                rt4Ai.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt4Ai.Cells[2, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt4Ai.Cells[2, 13].Style.TextAlignHorz = AlignHorzEnum.Center;
                // These two row-0 alignments are set only on this nil path.
                rt4Ai.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
                rt4Ai.Cells[0, 13].Style.TextAlignHorz = AlignHorzEnum.Right;
            }

            if (!lPrintNil)
            {
                // Written at Rows.Count, after the last line. GTotal lands in column 9, under the
                // return amounts.
                GenerateRow(rt4Ai, rt4Ai.Rows.Count, "", "", "Grand Total ->", "", "", "", "", "", "", GTotal.ToString(), "", "", "", "");
            }
            // Resets the shared counters before the same dtTurnover rows are walked again for
            // rt4Aii.
            GTotal = 0;k = 0;j = 1;lPrintNil = true;
            rt4Aii.Rows.Delete(0, rt4Aii.Rows.Count);
            // Repeats the rt4Ai loop with the tax-code test negated, so every row's BillAmt goes
            // into the GTotal of exactly one of the two tables.
            if (dtTurnover.Rows.Count > 0)
            {
                for (int i = 0; i <= dtTurnover.Rows.Count - 1; i++)
                {
                    ReturnNo = dtTurnover.Rows[i]["RefNo"].ToString();
                    ReturnDate = dtTurnover.Rows[i]["RefDate"].ToString();
                    ReturnAmt = dtTurnover.Rows[i]["BillAmt"].ToString();
                    DebitNoteNo = dtTurnover.Rows[i]["Series"].ToString() + dtTurnover.Rows[i]["InvNo"].ToString();
                    DebitNoteDate = dtTurnover.Rows[i]["EntryDate"].ToString();
                    InvNo = dtTurnover.Rows[i]["RefInvNo"].ToString();
                    InvDate = dtTurnover.Rows[i]["RefInvDate"].ToString();
                    InvAmt = dtTurnover.Rows[i]["RefAmt"].ToString();
                    TaxCode = dtTurnover.Rows[i]["TaxCode"].ToString();
                    PartyName = dtTurnover.Rows[i]["Party"].ToString();
                    PartyTin = dtTurnover.Rows[i]["Tin"].ToString();

                    lPrintCond = false;

                    // Keeps the rows whose three-character TaxCode prefix does occur in _PURCH_IS.
                    if (SystemClass.General._PURCH_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        lPrintNil = false;
                        lPrintCond = true;

                        GTotal += SwilConvert.ToDecimal(dtTurnover.Rows[i]["BillAmt"]);
                    }



                    // Same adjacent-number grouping as in rt4Ai: write when the next note number
                    // differs, or on the last row.
                    if (i != dtTurnover.Rows.Count - 1 && lPrintCond)
                    {
                        if (DebitNoteNo != dtTurnover.Rows[i + 1]["Series"].ToString() + dtTurnover.Rows[i + 1]["InvNo"].ToString())
                        {
                            GenerateRow(rt4Aii, k + 2, SwilConvert.ToString(j) + ".", PartyName, PartyTin, InvNo + "-" + InvDate, "", "", InvAmt, ReturnDate, "", ReturnAmt, ReturnNo + "-" + ReturnDate, DebitNoteNo + "-" + DebitNoteDate, "", "");
                            j++;
                            k++;
                        }

                    }
                    else
                    {
                        if (i == dtTurnover.Rows.Count - 1 && lPrintCond)
                        {
                            GenerateRow(rt4Aii, k + 2, SwilConvert.ToString(j) + ".", PartyName, PartyTin, InvNo + "-" + InvDate, "", "", InvAmt, ReturnDate, "", ReturnAmt, ReturnNo + "-" + ReturnDate, DebitNoteNo + "-" + DebitNoteDate, "", "");
                            j++;
                            k++;
                        }

                    }



                }
            }

            // Nil marker and grand total are handled as for rt4Ai, using this table's own
            // lPrintNil and GTotal.
            if ((dtTurnover.Rows.Count == 0) || (lPrintNil))
            {
                GenerateRow(rt4Aii, 2, "", "N", "", "", "", "", "", "I", "", "", "", "", "", "L");
                rt4Aii.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt4Aii.Cells[2, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt4Aii.Cells[2, 13].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt4Aii.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
                rt4Aii.Cells[0, 13].Style.TextAlignHorz = AlignHorzEnum.Right;
            }

            if (!lPrintNil)
            {
                GenerateRow(rt4Aii, rt4Aii.Rows.Count, "", "", "Grand Total ->", "", "", "", "", "", "", GTotal.ToString(), "", "", "", "");
            }
            // Resets the counters before the sales credit note tables.
            GTotal = 0;k = 0;j = 1;lPrintNil = true;
            rt4Bi.Rows.Delete(0, rt4Bi.Rows.Count);

            // Sales credit notes for the _SALES_IS codes feed both rt4Bi and rt4Bii, split by
            // whether the TaxCode prefix occurs in _SALES_IS.
            dtTurnover = objwsVatForms.wsGetBillDetails("SalesCrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_IS).Tables[0];
            if (dtTurnover.Rows.Count > 0)
            {
                for (int i = 0; i <= dtTurnover.Rows.Count - 1; i++)
                {
                    // For credit notes the note itself is the return, so ReturnNo is its
                    // Series+InvNo and ReturnDate its EntryDate.
                    ReturnNo = dtTurnover.Rows[i]["Series"].ToString() + dtTurnover.Rows[i]["InvNo"].ToString();
                    ReturnDate = dtTurnover.Rows[i]["EntryDate"].ToString();
                    ReturnAmt = dtTurnover.Rows[i]["BillAmt"].ToString();
                    // DebitNoteNo is blank, so the grouping test compares the next row's
                    // Series+InvNo with an empty string. The two differ unless that number is
                    // empty, so each qualifying row before the last gets its own line and no rows
                    // are merged.
                    DebitNoteNo = "";
                    DebitNoteDate = "";
                    InvNo = dtTurnover.Rows[i]["RefInvNo"].ToString();
                    InvDate = dtTurnover.Rows[i]["RefInvDate"].ToString();
                    InvAmt = dtTurnover.Rows[i]["RefAmt"].ToString();
                    TaxCode = dtTurnover.Rows[i]["TaxCode"].ToString();
                    PartyName = dtTurnover.Rows[i]["Party"].ToString();
                    PartyTin = dtTurnover.Rows[i]["Tin"].ToString();

                    lPrintCond = false;
                    // rt4Bi takes the rows whose TaxCode prefix does not occur in _SALES_IS.
                    if (!SystemClass.General._SALES_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        lPrintNil = false;
                        lPrintCond = true;
                        GTotal += SwilConvert.ToDecimal(dtTurnover.Rows[i]["BillAmt"]);
                    }



                    if (i != dtTurnover.Rows.Count - 1 && lPrintCond)
                    {
                        if (DebitNoteNo != dtTurnover.Rows[i + 1]["Series"].ToString() + dtTurnover.Rows[i + 1]["InvNo"].ToString())
                        {
                            // Same columns as in rt4Ai, but the debit note column is left blank.
                            GenerateRow(rt4Bi, k + 2, SwilConvert.ToString(j) + ".", PartyName, PartyTin, InvNo + "-" + InvDate, "", "", InvAmt, ReturnDate, "", ReturnAmt, ReturnNo + "-" + ReturnDate, "", "", "");
                            j++;
                            k++;
                        }

                    }
                    else
                    {
                        if (i == dtTurnover.Rows.Count - 1 && lPrintCond)
                        {
                            GenerateRow(rt4Bi, k + 2, SwilConvert.ToString(j) + ".", PartyName, PartyTin, InvNo + "-" + InvDate, "", "", InvAmt, ReturnDate, "", ReturnAmt, ReturnNo + "-" + ReturnDate, "", "", "");
                            j++;
                            k++;
                        }

                    }



                }
            }

            // Same nil and grand-total handling as in the purchase tables.
            if ((dtTurnover.Rows.Count == 0) || (lPrintNil))
            {
                GenerateRow(rt4Bi, 2, "", "N", "", "", "", "", "", "I", "", "", "", "", "", "L");
                rt4Bi.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt4Bi.Cells[2, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt4Bi.Cells[2, 13].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt4Bi.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
                rt4Bi.Cells[0, 13].Style.TextAlignHorz = AlignHorzEnum.Right;
            }

            if (!lPrintNil)
            {
                GenerateRow(rt4Bi, rt4Bi.Rows.Count, "", "", "Grand Total ->", "", "", "", "", "", "", GTotal.ToString(), "", "", "", "");
            }
            // Resets the counters before the same SalesCrNote rows are walked again for rt4Bii.
            GTotal = 0;k = 0;j = 1;lPrintNil = true;
            rt4Bii.Rows.Delete(0, rt4Bii.Rows.Count);
            if (dtTurnover.Rows.Count > 0)
            {
                for (int i = 0; i <= dtTurnover.Rows.Count - 1; i++)
                {
                    ReturnNo = dtTurnover.Rows[i]["Series"].ToString() + dtTurnover.Rows[i]["InvNo"].ToString();
                    ReturnDate = dtTurnover.Rows[i]["EntryDate"].ToString();
                    ReturnAmt = dtTurnover.Rows[i]["BillAmt"].ToString();
                    InvNo = dtTurnover.Rows[i]["RefInvNo"].ToString();
                    InvDate = dtTurnover.Rows[i]["RefInvDate"].ToString();
                    InvAmt = dtTurnover.Rows[i]["RefAmt"].ToString();
                    TaxCode = dtTurnover.Rows[i]["TaxCode"].ToString();
                    PartyName = dtTurnover.Rows[i]["Party"].ToString();
                    PartyTin = dtTurnover.Rows[i]["Tin"].ToString();

                    lPrintCond = false;
                    // rt4Bii takes the rows whose TaxCode prefix does occur in _SALES_IS.
                    if (SystemClass.General._SALES_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        lPrintNil = false;
                        lPrintCond = true;
                        GTotal += SwilConvert.ToDecimal(dtTurnover.Rows[i]["BillAmt"]);
                    }



                    if (i != dtTurnover.Rows.Count - 1 && lPrintCond)
                    {
                        // DebitNoteNo is not assigned in this loop. It keeps the blank value set
                        // by the rt4Bi loop, which ran over these same rows, so this test behaves
                        // as it does there.
                        if (DebitNoteNo != dtTurnover.Rows[i + 1]["Series"].ToString() + dtTurnover.Rows[i + 1]["InvNo"].ToString())
                        {
                            GenerateRow(rt4Bii, k + 2, SwilConvert.ToString(j) + ".", PartyName, PartyTin, InvNo + "-" + InvDate, "", "", InvAmt, ReturnDate, "", ReturnAmt, ReturnNo + "-" + ReturnDate, "", "", "");
                            j++;
                            k++;
                        }

                    }
                    else
                    {
                        if (i == dtTurnover.Rows.Count - 1 && lPrintCond)
                        {
                            GenerateRow(rt4Bii, k + 2, SwilConvert.ToString(j) + ".", PartyName, PartyTin, InvNo + "-" + InvDate, "", "", InvAmt, ReturnDate, "", ReturnAmt, ReturnNo + "-" + ReturnDate, "", "", "");
                            j++;
                            k++;
                        }

                    }



                }
            }

            // Nil marker and grand total are handled as for rt4Bi.
            if ((dtTurnover.Rows.Count == 0) || (lPrintNil))
            {
                GenerateRow(rt4Bii, 2, "", "N", "", "", "", "", "", "I", "", "", "", "", "", "L");
                rt4Bii.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt4Bii.Cells[2, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt4Bii.Cells[2, 13].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt4Bii.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
                rt4Bii.Cells[0, 13].Style.TextAlignHorz = AlignHorzEnum.Right;
            }

            if (!lPrintNil)
            {
                GenerateRow(rt4Bii, rt4Bii.Rows.Count, "", "", "Grand Total ->", "", "", "", "", "", "", GTotal.ToString(), "", "", "", "");
            }

            // rtPartIII102 is cleared and rebuilt with two heading rows, followed by bill lines
            // from row 2.
            rtPartIII102.Rows.Delete(0, rtPartIII102.Rows.Count);


            // Purchase bills for the _PURCH_IS codes. These rows carry VoucherAmt and TaxAmt per
            // line, plus CatName, Address, Station, PinCode and the FKSeriesID, ID and TranName
            // fields used as the bill key.
            dtTurnover = objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchaseCrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,SystemClass.General.gblstrDateFormat, SystemClass.General._PURCH_IS).Tables[0];

            // Row 0 holds the column headings.
            GenerateRow(rtPartIII102, 0, "Date of receipt of the goods", "Name & address of the dealer from whom goods are purchased", "Bill No. and Date", "", "Name of Commodity", "Value of Goods", "Tax", "Total Amount of Bill", "", "Number", "Amount", "", "", "");
            // Row 1 splits the Total Amount of Bill heading into columns 7 and 8 and continues the
            // Number heading in column 9.
            GenerateRow(rtPartIII102, 1, "", "", "", "", "", "", "", "Special Category Goods", "Other Goods", "of Form 31", "", "", "", "");

            // Bills that span several rows are merged: amounts and tax build up in the fields
            // TotAmt and TotTax until the bill key changes.
            if (dtTurnover.Rows.Count > 0)
            {
                for (int i = 0; i <= dtTurnover.Rows.Count - 1; i++)
                {
                    BillNo = dtTurnover.Rows[i]["RefNo"].ToString();
                    TaxCode = dtTurnover.Rows[i]["TaxCode"].ToString();
                    EntryDate = dtTurnover.Rows[i]["EntryDate"].ToString();
                    BillDate = dtTurnover.Rows[i]["RefDate"].ToString();
                    EntryAmt = dtTurnover.Rows[i]["VoucherAmt"].ToString();
                    TaxAmt = dtTurnover.Rows[i]["TaxAmt"].ToString();
                    // Commodity is taken only when FirstTime is true. FirstTime is set false after
                    // every row and true again only after a line is written in the key-change
                    // branch, so later rows of the same bill leave Commodity unchanged.
                    if (FirstTime)
                    {
                        Commodity = dtTurnover.Rows[i]["CatName"].ToString();
                    }
                    PartyName = dtTurnover.Rows[i]["Party"].ToString();
                    // The party cell joins name, address, station and PIN: name P, address A,
                    // station S and PIN 123 give "P,A,S-123". A blank address after Trim, an empty
                    // station, or a PIN of "0" or empty is left out.
                    if (dtTurnover.Rows[i]["Address"].ToString().Trim() != "")
                        PartyName = PartyName + "," + dtTurnover.Rows[i]["Address"].ToString();

                    if (dtTurnover.Rows[i]["Station"].ToString() != "")
                        PartyName = PartyName + "," + dtTurnover.Rows[i]["Station"].ToString();

                    if (dtTurnover.Rows[i]["PinCode"].ToString() != "0" && dtTurnover.Rows[i]["PinCode"].ToString() != "")
                        PartyName = PartyName + "-" + dtTurnover.Rows[i]["PinCode"].ToString();

                        // These two lines run for every row; only the PartyName line above depends
                        // on the PinCode test. They add this row's VoucherAmt and TaxAmt to the
                        // running bill totals.
                        TotAmt += SwilConvert.ToDecimal(EntryAmt);
                        TotTax += SwilConvert.ToDecimal(TaxAmt);
                    FirstTime = false;

                    // A bill line is written only when the running amount is non-zero. Otherwise
                    // nothing is written and the totals carry on to the next row.
                    if (TotAmt != 0)
                    {
                        if (i != dtTurnover.Rows.Count - 1)
                        {
                            // Rows of one bill must be adjacent. The key joins FKSeriesID, ID and
                            // TranName, so rows with the same ID but a different series or
                            // transaction name count as different bills. Example: keys K, K, L
                            // give one line for K with both rows' amounts summed, then L's line at
                            // the last row.
                            if (dtTurnover.Rows[i]["FKSeriesID"].ToString() + dtTurnover.Rows[i]["ID"].ToString() + dtTurnover.Rows[i]["TranName"].ToString() != dtTurnover.Rows[i + 1]["FKSeriesID"].ToString() + dtTurnover.Rows[i + 1]["ID"].ToString() + dtTurnover.Rows[i + 1]["TranName"].ToString())
                            {
                                // EntryDate, party and bill number and date come from the group's
                                // last row, and Commodity from its first; columns 7 onward stay
                                // blank.
                                GenerateRow(rtPartIII102, k + 2, EntryDate, PartyName, BillNo, BillDate, Commodity, TotAmt.ToString(), TotTax.ToString(), "", "", "", "", "", "", "");
                                k++;
                                // Clearing the totals and setting FirstTime here starts the next
                                // bill from zero with a fresh commodity.
                                TotAmt = 0.00m; TotTax = 0.00m;
                                FirstTime = true;
                            }

                        }
                        else
                        {
                            // The last row writes its bill without a key comparison, since there
                            // is no next row.
                            GenerateRow(rtPartIII102, k + 2, EntryDate, PartyName, BillNo, BillDate, Commodity, TotAmt.ToString(), TotTax.ToString(), "", "", "", "", "", "", "");
                            k++;
                        }
                    }

                }
            }
            else
            {
                // PrintNil is called only when the bill query returns no rows. The two heading
                // rows are already written by then.
                PrintNil();
            }
        }
    }
}
