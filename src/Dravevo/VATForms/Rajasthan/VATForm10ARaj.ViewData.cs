/*
 * Builds the figures for a Rajasthan VAT return and previews the printed form. ViewData asks the
 * VAT forms web service for turnover and tax totals over the chosen date range, split by voucher
 * group and tax-type constants. It rounds each total to two places and derives net sales, net
 * purchases and the tax balance. The results go into fields of the partial class, where the
 * printing step in PostViewData can use them. PostViewData calls PrintForm, hands two ordered
 * lists of render objects to ShowPreview, and then closes the Part objects.
 */
using System;
using C1.C1Preview;

namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm10ARaj:BaseVATFormNew
    {
        /// <summary>
        /// Every total query reads dt.Rows[0] without a check, so an empty result table raises an
        /// exception instead of giving zero. The upper bound passed is the day after the chosen end
        /// date, truncated to midnight, so vouchers with a time on the last day still fall before
        /// it.
        /// </summary>
        public override void ViewData()
        {
            // Of these four, only RevTaxPR is refilled below. RevTaxPI, RevTaxStock and RevTaxOth
            // keep this "0.00" when they are summed into RevTaxTot.
            RevTaxPI = RevTaxPR = RevTaxStock = RevTaxOth = "0.00";

            // Each query names a voucher group and one or more tax-type constants joined with +,
            // and returns its total in the VoucherAmt column.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                    SystemClass.General._GROSS_SALES, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Math.Round on a decimal rounds halves to even by default, so 10.125 becomes 10.12
            // and 10.135 becomes 10.14. The rounded value is stored as a string.
            GrossTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                       SystemClass.General._EXSALES_VAT, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExemptedTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Remission exempt sales and remission sales are requested together, so RemTurnover is
            // one combined figure.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                    SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            RemTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                    SystemClass.General._SALES_FEX, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            VAT15Turnover= GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // All five inter-state sales tax types are requested in one call, giving a single
            // inter-state total.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                 SystemClass.General._SALES_IS_EX + SystemClass.General._SALES_IS_V1 + SystemClass.General._SALES_IS_V4 + SystemClass.General._SALES_IS_V125 + SystemClass.General._SALES_IS_VOTH, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ISTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                 SystemClass.General._SIT_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ISStkTrnTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
           SystemClass.General._SIE_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExportTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Composition exempt sales, composition sales and the _SALES_TR type are pooled into
            // OtherTurnover.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OtherTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));


            // Unlike the totals above, the whole result table is kept rather than its first row.
            // The dates are passed without .Date, so any time part in the pickers passes through,
            // and an extra true argument goes to the service.
            dtSalesVATMRP = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP,
                 GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1), true).Tables[0];

            // Sales credit notes are queried separately so that sales returns can be subtracted
            // from gross sales.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote",
                    SystemClass.General._GROSS_SALES, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SalesReturnTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Net sales are gross sales less returns and every excluded category. For example,
            // gross 1000.00, returns 50.00, exempt 100.00 and inter-state 200.00 gives 650.00. All
            // inputs are already rounded, so no further rounding is done. The result goes negative
            // if the deductions exceed gross.
            NetSalesTurnover = GeneralClass.SwilConvert.ToString(
                 GeneralClass.SwilConvert.ToDecimal(GrossTurnover)
                 - (GeneralClass.SwilConvert.ToDecimal(SalesReturnTurnover)
                 + GeneralClass.SwilConvert.ToDecimal(ExemptedTurnover)
                 + GeneralClass.SwilConvert.ToDecimal(RemTurnover)
                 + GeneralClass.SwilConvert.ToDecimal(VAT15Turnover)
                 + GeneralClass.SwilConvert.ToDecimal(ISTurnover)
                 + GeneralClass.SwilConvert.ToDecimal(ISStkTrnTurnover)
                 + GeneralClass.SwilConvert.ToDecimal(ExportTurnover)
                 + GeneralClass.SwilConvert.ToDecimal(OtherTurnover)));


            // Purchases follow the same pattern as sales, using the PurchaseInvoice/PurchaseCrNote
            // group for the gross and category totals.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                    SystemClass.General._GROSS_PURCH, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            GrossPurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Exempt VAT purchases and both remission purchase types are pooled into
            // ExemptedPurchase.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                    SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM,
                     GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExemptedPurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                    SystemClass.General._PURCH_IS_EX + SystemClass.General._PURCH_IS_V1 + SystemClass.General._PURCH_IS_V4 + SystemClass.General._PURCH_IS_V125 + SystemClass.General._PURCH_IS_VOTH,
                      GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ISPurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
               SystemClass.General._PIE_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExportPurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                  SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            CompPurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            
            dtPurchaseVATMRP = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP,
                 GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1), true).Tables[0];

            // Purchase debit notes supply the purchase-return total that the net purchase figure
            // subtracts.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote",
                    SystemClass.General._GROSS_PURCH, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PurchaseReturnPurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Net purchases are gross purchases less the excluded categories and purchase returns.
            // For example, gross 800.00, exempt 100.00, inter-state 100.00 and 50.00 returns
            // gives 550.00.
            NetPurchaseTurnover = GeneralClass.SwilConvert.ToString(
                 GeneralClass.SwilConvert.ToDecimal(GrossPurchase)
                 - (GeneralClass.SwilConvert.ToDecimal(ExemptedPurchase)
                 + GeneralClass.SwilConvert.ToDecimal(ISPurchase)
                 + GeneralClass.SwilConvert.ToDecimal(ExportPurchase)
                 + GeneralClass.SwilConvert.ToDecimal(CompPurchase)
                 + GeneralClass.SwilConvert.ToDecimal(PurchaseReturnPurchase)));

            // Here the TaxAmount column is read, not VoucherAmt. VAT on purchase debit notes
            // becomes RevTaxPR, the one reversal figure this method fills.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote",
                                      SystemClass.General._PURCH_VAT, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            RevTaxPR = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // VAT and MRP tax on sales credit notes is read into RevTaxSR.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote",
                                 SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP,
                                 GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            RevTaxSR= GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                                 SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP,
                                  GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // OutPutTaxSI is held as a decimal rather than a string, so it is added directly into
            // OutPutTaxTot.
            OutPutTaxSI = Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                                      SystemClass.General._PURCH_VAT, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
           // Input tax on VAT purchases is stored as a string and converted back to decimal when
           // InputTaxTot is summed.
           InputTaxPI = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // The four reversal strings are converted and added. With RevTaxPR at 25.50 and the
            // other three still "0.00", RevTaxTot is 25.50.
            RevTaxTot = GeneralClass.SwilConvert.ToDecimal(RevTaxPR) + GeneralClass.SwilConvert.ToDecimal(RevTaxPI) + GeneralClass.SwilConvert.ToDecimal(RevTaxStock) + GeneralClass.SwilConvert.ToDecimal(RevTaxOth);

            // The four input-tax decimals are zeroed before the call, and InputTaxLT is not
            // passed. It therefore stays 0 in InputTaxTot.
            InputTaxBF = InputTaxOS = InputTaxCG = InputTaxLT = 0.00M;
            // GetVATSumAmt fills the brought-forward, other and capital-goods input amounts by
            // reference. It receives the chosen end date itself, not the next day used by the
            // turnover queries.
            BaseVATFormNew.GetVATSumAmt(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, ref InputTaxBF, ref InputTaxOS, ref InputTaxCG);

            // Worked example: brought forward 100.00, purchase input 400.00, capital goods 50.00
            // and other 0 give an InputTaxTot of 550.00.
            InputTaxTot = GeneralClass.SwilConvert.ToDecimal(InputTaxBF) + GeneralClass.SwilConvert.ToDecimal(InputTaxPI) + InputTaxCG + InputTaxOS + InputTaxLT;

            OutPutTaxTot = OutPutTaxSI + RevTaxTot;

            // A negative NetPayableTax means input tax exceeds output tax for the period.
            NetPayableTax = OutPutTaxTot - InputTaxTot;

            // Math.Abs drops the sign, so InputTaxCF is positive either way. Output 300 and input
            // 500 give a net of -200 and a carry-forward of 200. Output 500 and input 300 also
            // give 200.
            InputTaxCF = Math.Abs(NetPayableTax);

            // Payment data is fetched with both dates truncated to midnight and no extra day added
            // to the end date.
            dtVATPay = objwsVATPayment.wsGetVATPaymentData(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date).Tables[0];
        }

        /// <summary>
        /// PrintForm runs first and ShowPreview after it. The Part objects are closed only once the
        /// preview call has returned.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();

            // The array lists the render objects in the order of the form: title, rule and return
            // heading, then Part A to Part D with their blank spacer lines, the declaration and
            // the signature block.
            RenderObject[] rndObject = new RenderObject[] {rtxtVat,rtxtRule,
            rtAnnualReturn,
            
            //Part A
            rtxtPartA, 
            rtPartA,
            rtxtBlankLine1,
            
            rtxtPart9,
            rtPartA9,
            rtxtBlankLine2,
            rtPartA10,

            //Part B
            rtxtPartB,
            rtPartB1,
            rtxtBlankLine3,
            rtPartB2,
            rtxtBlankLine4,
            rtPartB3,
            rtxtBlankLine5,
            rtPartB4, 
            rtxtBlankLine6,
            rtPartB5,
            
            //Part C
            rtxtPartC,
            rtxtPartCI,
            rtPartCI,
            rtxtPartCII,
            rtPartCII,
            rtxtPartCIII,
            rtPartCIII,
            rtxtPartCIV,
            rtPartCIV,
            rtxtPartCV,
            rtPartCV,

            //Part D
            rtxtPartD,
            rtxtPartDI,
            rtPartDI,
            rtxtPartDIIa,
            rtPartDIIa,
            rtxtPartDIIb,
            rtPartDIIb,
            rtxtPartDIIc,
            rtPartDIIcA,
            rtxtPartDIIcB,
            rtPartDIIcB,

            rtxtPartDIII,
            rtxtPartDIV,
            rtPartDIV,
            rtxtPartDV,
            rtPartDV,
            rtxtPartDVI,
            rtPartDVI,
            rtxtDeclaration,

            rtSign};

            // The tax-type heading and its table go in a second array, passed to ShowPreview apart
            // from the main form body.
            RenderObject[] rndObject2 = new RenderObject[] {rtxtTxHead,
            rtTxType};

            ShowPreview(rndObject, rndObject2);

            // PartA, PartB1 to PartB3, PartC1 to PartC4 and PartD1 to PartD4 are closed here,
            // after ShowPreview has returned.
            PartA.Close(); PartB1.Close(); PartB2.Close(); PartB3.Close();
            PartC1.Close(); PartC2.Close(); PartC3.Close(); PartC4.Close();
            PartD1.Close(); PartD2.Close(); PartD3.Close(); PartD4.Close();
        }
    }
}
