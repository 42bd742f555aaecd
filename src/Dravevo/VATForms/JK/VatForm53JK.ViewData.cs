/*
 * Builds the figures for a turnover tax annexure. It asks the VAT forms web service for one figure
 * at a time and stores each answer in a form field. The first block uses the dates picked on the
 * form. Four more blocks run much the same queries over the quarters of the financial year that
 * holds the "from" date, and DateFrom and Dateupto are rewritten before each quarter. Every answer
 * takes the same path: row 0 of the first table, then the VoucherAmt or TaxAmount column, rounded
 * to two places and kept as text. Totals A, B and C are then derived from those stored values, so
 * each fetch must come before any sum that reads it.
 */
#region TURNOVER TAX ANNEXURE


using System;
using System.Windows.Forms;
using C1.Win.C1SuperTooltip;
using GeneralClass;

namespace Dravevo.VATForms.JK
{
    public partial class VatForm53JK : BaseVATFormNew
    {
        /// <summary>
        /// Fetches sales and purchase turnover and tax per tax class from the web service, first
        /// for the chosen period and then for four quarters starting in April. Each figure costs
        /// one call, made one after another: 26 for the period and 22 for each quarter, 114 in all.
        /// Nothing is caught here. If a call fails, the method ends, and fields set before that
        /// call hold new values while later fields keep their old ones.
        /// </summary>
        public override void ViewData()
        {
            // The end sent is midnight of the day after the chosen "to" date, with any time of day
            // dropped. A "to" value of 30 June 15:20 becomes 1 July 00:00, so the whole last day
            // lies before the bound. The start is also cut to midnight. Every period call in this
            // method sends the same pair, so all period figures cover the same days.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];            
            // Each call must return at least one row, because only row 0 is read and Rows[0]
            // throws on an empty table. dtTurnover is replaced by every call, so each figure has
            // to be read before the next call. Math.Round with two places rounds halves to even by
            // default, so 12.345 becomes 12.34 and 12.355 becomes 12.36. Every figure is rounded
            // before it is stored, so the totals below add rounded values.
            S0Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // Sales class 1 is _SALES_V4. One row gives both turnover and tax, so both S1 fields
            // are read from the same table before the next call replaces dtTurnover. Each column
            // is rounded on its own, so S1Tax is never worked out from S1Turnover. A row with
            // 250.005 turnover and 10.0002 tax stores 250.00 and 10.00, because rounding half to
            // even keeps the trailing 0 in 250.005.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S1Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            S1Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // Class 2 is _SALES_V125 and is read the same way as class 1. S2Turnover feeds
            // TotTurnOverS1S2S3 and S2Tax feeds TotTaxS1S2S3 further down. Changing the tax class
            // here therefore moves both of those totals as well as the two fields set on the next
            // lines.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S2Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            S2Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // Class 3 is _SALES_V1. Its tax joins the class 1 and 2 taxes in TotTaxS1S2S3. For
            // example, taxes of 16.00, 12.50 and 0.60 give 29.10. Its turnover likewise goes into
            // TotTurnOverS1S2S3.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S3Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            S3Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // For _SALES_VAT only the tax column is read. Its turnover reaches the return through
            // GrossSale, which is queried on _EXSALES_VAT plus _SALES_VAT.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SOutPutTaxVat = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // The CST output tax is the TaxAmount column of _SALES_IS. TotalBSales subtracts it
            // together with SOutPutTaxVat. Both calls must therefore stay above the totals block,
            // or TotalB would read whatever values the fields held before this method ran.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SOutPutTaxCST = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // SE turnover is the VoucherAmt of _SIE_IS, and its tax column is not read. In this
            // method its only later use is as one of the four turnovers that TotalCSales takes off
            // TotalBSales.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SETurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // SI turnover comes from _SALES_IS_VAT. Like SE, it is only used again in this method
            // inside the TotalCSales subtraction, so leaving it out of the service result would
            // raise TotalCSales by that amount.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_VAT, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SITurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // The second argument joins two tax-type constants with +, and one call covers both of
            // them. Only the first row of the result is read.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_EX + SystemClass.General._SIT_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            STTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            StTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // TotSICSI joins _SIC_IS with _SALES_V4, which is the class already queried alone for
            // S1Turnover. Sales under _SALES_V4 therefore count in both S1Turnover and TotSICSI.
            // Only the VoucherAmt column of the joined row is kept.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIC_IS + SystemClass.General._SALES_V4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TotSICSI = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // GrossSale sums invoices and debit notes over the two VAT classes _EXSALES_VAT and
            // _SALES_VAT. The first of these also feeds S0Turnover on its own. Later, TotalCSales
            // takes S0Turnover away from a chain that began with GrossSale, so the exempt part
            // counted here is removed again at step C.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            GrossSale = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // Sales returns come from credit notes. They are queried on the same two tax classes
            // as the gross sales above, so the two figures line up.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            GrossSaleRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // This uses the same voucher types and tax class as the CST output tax call. It reads
            // the amount instead of the tax.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OtherSales = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));


            // The class totals add the stored two-place text values after turning them back into
            // decimals, not the raw service numbers. For S1, S2 and S3 turnovers of 400.00, 250.00
            // and 60.00 the sum is 710.00. Any rounding done in the fetches above is already
            // inside that sum.
            TotTurnOverS1S2S3 = SwilConvert.ToDecimal(S1Turnover) + SwilConvert.ToDecimal(S2Turnover) + SwilConvert.ToDecimal(S3Turnover);
            TotTaxS1S2S3 = SwilConvert.ToDecimal(S1Tax) + SwilConvert.ToDecimal(S2Tax) + SwilConvert.ToDecimal(S3Tax);
            // Returns are added here, not subtracted. Gross 1000.00, returns 50.00 and other sales
            // 200.00 give 1250.00. Only the sign of the returned figure can make returns lower
            // this total.
            TotalASales = SwilConvert.ToDecimal(GrossSale) + SwilConvert.ToDecimal(GrossSaleRet) + SwilConvert.ToDecimal(OtherSales);
            // TotalB takes both output tax figures off TotalA. For example, 1250.00 less VAT tax
            // 100.00 and CST tax 20.00 gives 1130.00. TotalASales is read back here, so it must be
            // set first.
            TotalBSales = SwilConvert.ToDecimal(TotalASales) - (SwilConvert.ToDecimal(SOutPutTaxVat) + SwilConvert.ToDecimal(SOutPutTaxCST));
            // TotalC then takes off the S0, SE, SI and ST turnovers. For example, 1130.00 less
            // 300.00, 50.00, 80.00 and 0.00 gives 700.00. The three totals must stay in this
            // order, because each reads the one before.
            TotalCSales = SwilConvert.ToDecimal(TotalBSales) - (SwilConvert.ToDecimal(S0Turnover) + SwilConvert.ToDecimal(SETurnover) + SwilConvert.ToDecimal(SITurnover) + SwilConvert.ToDecimal(STTurnover));


            // The purchase side starts here and sends the same period bounds as the sales calls.
            // Its voucher types are purchase invoices together with purchase credit notes. P0 is
            // the turnover of _EXPURCH_VAT and plays the part S0 has on the sales side: it is one
            // of the four turnovers that TotalCPurchase subtracts.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];            
            P0Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // Class 3 is fetched first. The numbering still matches the sales side: 1 is
            // _PURCH_V4, 2 is _PURCH_V125 and 3 is _PURCH_V1.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            P3Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            P3Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // P1 pairs turnover and tax for _PURCH_V4, both taken from the same row like the sales
            // classes. P1Turnover goes into both purchase turnover totals below, and P1Tax goes
            // into TotTaxP1P2P3.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            P1Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            P1Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));


            // P2 is _PURCH_V125. P2Turnover counts in both TotTurnOverP1P2 and TotTurnOverP1P2P3,
            // while P2Tax goes only into TotTaxP1P2P3.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            P2Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            P2Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));


            // The field name says OutPut, but the value is the TaxAmount of purchase vouchers
            // under _PURCH_VAT. TotalBPurchase subtracts it together with POutPutTaxCST, the same
            // way the two sales taxes are taken off TotalASales.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VAT, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            POutPutTaxVat = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // The purchase CST figure is the TaxAmount of _PURCH_IS. It is the second of the two
            // tax values that TotalBPurchase subtracts, so it must be filled before that total is
            // computed.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            POutPutTaxCST = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // PE turnover comes from _PIE_IS, and the next call reads PI turnover from
            // _PURCH_IS_VAT. Both are among the four turnovers that TotalCPurchase takes off
            // TotalBPurchase.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIE_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PETurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS_VAT, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PITurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // PT turnover joins _PURCH_IS_EX and _PIT_IS in one call, matching the ST query on the
            // sales side. Only VoucherAmt is read from that row.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS_EX + SystemClass.General._PIT_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PTTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // The VAT purchase turnover joins _PURCH_VAT with _PIT_IS in one call. The gross
            // purchase below joins _EXPURCH_VAT with _PURCH_VAT instead.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VAT + SystemClass.General._PIT_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TotPVatTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // GrossPurchase and the GrossPurchaseRet query below use the same pair of classes. A
            // purchase debit note in either class therefore changes GrossPurchaseRet and, through
            // TotalAPurchase, all three purchase totals.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            GrossPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // On the purchase side the roles swap: credit notes sit with invoices in every
            // purchase query, and returns are read from debit notes.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            GrossPurchaseRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // This uses the same voucher types and tax class as the CST input tax call. It reads
            // the amount instead of the tax.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OtherPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));



            // This total leaves out class 3, and the next line is the same sum with it. P1 400.00,
            // P2 250.00 and P3 60.00 give 650.00 here and 710.00 on the next line.
            TotTurnOverP1P2 = SwilConvert.ToDecimal(P1Turnover) + SwilConvert.ToDecimal(P2Turnover);
            TotTurnOverP1P2P3 = SwilConvert.ToDecimal(P1Turnover) + SwilConvert.ToDecimal(P2Turnover) + SwilConvert.ToDecimal(P3Turnover);
            // Purchase tax is totalled over all three classes, even though TotTurnOverP1P2 leaves
            // class 3 out. Taxes of 16.00, 31.25 and 0.60 give 47.85.
            TotTaxP1P2P3 = SwilConvert.ToDecimal(P1Tax) + SwilConvert.ToDecimal(P2Tax) + SwilConvert.ToDecimal(P3Tax);
            // These totals follow the same steps as the sales totals. Debit-note returns are added
            // to gross and other purchases. B then takes off both tax figures, and C takes off the
            // P0, PE, PI and PT turnovers. Each step reads the value stored by the one before.
            TotalAPurchase = SwilConvert.ToDecimal(GrossPurchase) + SwilConvert.ToDecimal(GrossPurchaseRet) + SwilConvert.ToDecimal(OtherPurchase);
            // For example, TotalAPurchase of 900.00 less VAT tax 80.00 and CST tax 10.00 gives
            // 810.00. C then takes off P0 120.00, PE 30.00, PI 40.00 and PT 0.00, which gives
            // 620.00.
            TotalBPurchase = SwilConvert.ToDecimal(TotalAPurchase) - (SwilConvert.ToDecimal(POutPutTaxVat) + SwilConvert.ToDecimal(POutPutTaxCST));
            TotalCPurchase = SwilConvert.ToDecimal(TotalBPurchase) - (SwilConvert.ToDecimal(P0Turnover) + SwilConvert.ToDecimal(PETurnover) + SwilConvert.ToDecimal(PITurnover) + SwilConvert.ToDecimal(PTTurnover));

            #region qRTER 1

            // Quarter 1 starts on 1 April of the financial year that holds the chosen "from" date.
            // DateTime.MinValue is 1 January of year 1, so adding intFyYear - 1 years gives 1
            // January of that year, and three months more gives 1 April. A "from" date in
            // February 2025 or in May 2024 both give 1 Apr 2024.
            DateTime dtFyDate = SwilConvert.ToDateTime(dtpFromDate.Value).Date;
            // January to March belong to the financial year that began the April before. A "from"
            // date of 31 March 2025 gives 2024, and 1 April 2025 gives 2025. Only the "from" date
            // is used, so a chosen period that runs past 31 March still takes all four quarters
            // from the year in which it starts.
            int intFyYear = dtFyDate.Month >= 4 ? dtFyDate.Year : dtFyDate.Year - 1;
            // AddYears and AddMonths on DateTime.MinValue land on the first of a month at
            // midnight. DateFrom therefore carries no time of day, and the .Date applied in the
            // calls below leaves it unchanged.
            DateFrom = DateTime.MinValue.AddYears(intFyYear - 1).AddMonths(3); ;
            // 1 June plus 29 days is 30 June. The calls below add one more day, so the bound sent
            // is 1 July at midnight.
            Dateupto = DateTime.MinValue.AddYears(intFyYear - 1).AddMonths(5).AddDays(29);

            // The bound is Dateupto plus one day, so 30 June is sent as 1 July at midnight, the
            // same way the period end is sent.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            // Each quarter query uses the same voucher types and tax class as the period field
            // with the same name. Qtr1S0Turnover is therefore the April to June share of the kind
            // of figure that S0Turnover holds for the chosen period.
            Qtr1S0Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // Each class call fills a turnover field and a tax field for the quarter from a single
            // row, exactly as the period calls do. Both reads must come before the next call
            // overwrites dtTurnover.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1S1Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            Qtr1S1Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1S2Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            Qtr1S2Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1S3Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            Qtr1S3Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // The quarter's VAT and CST output taxes come next. Qtr1TotalBSales reads both of
            // them, so these two calls must stay above that total.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1SOutPutTaxVat = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1SOutPutTaxCST = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1SETurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1SITurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // The quarter ST turnover joins _SALES_IS_EX and _SIT_IS, matching STTurnover. The
            // joined _SIC_IS plus _SALES_V4 query behind TotSICSI is not run for any quarter.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_EX + SystemClass.General._SIT_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1STTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // Quarter gross sales and the credit-note returns on the next call use the same class
            // pair as the period. Qtr1TotalASales is therefore built from the same parts as
            // TotalASales.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1GrossSale = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1GrossSaleRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1OtherSales = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // Quarter figures go into their own Qtr fields, so the period figures above are kept.
            // Each quarter totals the class 1 to 3 tax but builds no class turnover total.
            Qtr1TotTaxS1S2S3 = SwilConvert.ToDecimal(Qtr1S1Tax) + SwilConvert.ToDecimal(Qtr1S2Tax) + SwilConvert.ToDecimal(Qtr1S3Tax);
            // This is the same A, B, C chain as the period, built from the Qtr1 fields. With gross
            // 500.00, returns 20.00 and other sales 80.00, A is 600.00. Taking off VAT tax 40.00
            // and CST tax 8.00 makes B 552.00.
            Qtr1TotalASales = SwilConvert.ToDecimal(Qtr1GrossSale) + SwilConvert.ToDecimal(Qtr1GrossSaleRet) + SwilConvert.ToDecimal(Qtr1OtherSales);
            Qtr1TotalBSales = SwilConvert.ToDecimal(Qtr1TotalASales) - (SwilConvert.ToDecimal(Qtr1SOutPutTaxVat) + SwilConvert.ToDecimal(Qtr1SOutPutTaxCST));
            // C takes the quarter's S0, SE, SI and ST turnovers off B. Continuing the example,
            // 150.00, 10.00, 30.00 and 0.00 bring 552.00 down to 362.00.
            Qtr1TotalCSales = SwilConvert.ToDecimal(Qtr1TotalBSales) - (SwilConvert.ToDecimal(Qtr1S0Turnover) + SwilConvert.ToDecimal(Qtr1SETurnover) + SwilConvert.ToDecimal(Qtr1SITurnover) + SwilConvert.ToDecimal(Qtr1STTurnover));

            // Quarter purchase queries fetch only what totals A, B and C need. No class 1 to 3
            // purchase figures are read per quarter.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1P0Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // As for the period, the quarter's purchase VAT and CST taxes are the TaxAmount of
            // _PURCH_VAT and of _PURCH_IS. Qtr1TotalBPurchase subtracts their sum from
            // Qtr1TotalAPurchase.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1POutPutTaxVat = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1POutPutTaxCST = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIE_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1PETurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1PITurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS_EX + SystemClass.General._PIT_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1PTTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1GrossPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // Quarter purchase returns come from debit notes on the same class pair as
            // Qtr1GrossPurchase, and Qtr1TotalAPurchase adds them in.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1GrossPurchaseRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr1OtherPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // For example, gross purchases of 700.00, debit-note returns of 15.00 and other
            // purchases of 35.00 make A 750.00. Taking off taxes of 50.00 and 5.00 makes B 695.00,
            // and C then subtracts the quarter's P0, PE, PI and PT turnovers from that.
            Qtr1TotalAPurchase = SwilConvert.ToDecimal(Qtr1GrossPurchase) + SwilConvert.ToDecimal(Qtr1GrossPurchaseRet) + SwilConvert.ToDecimal(Qtr1OtherPurchase);
            Qtr1TotalBPurchase = SwilConvert.ToDecimal(Qtr1TotalAPurchase) - (SwilConvert.ToDecimal(Qtr1POutPutTaxVat) + SwilConvert.ToDecimal(Qtr1POutPutTaxCST));
            Qtr1TotalCPurchase = SwilConvert.ToDecimal(Qtr1TotalBPurchase) - (SwilConvert.ToDecimal(Qtr1P0Turnover) + SwilConvert.ToDecimal(Qtr1PETurnover) + SwilConvert.ToDecimal(Qtr1PITurnover) + SwilConvert.ToDecimal(Qtr1PTTurnover));

            #endregion

            #region qRTER 2

            // Quarter 2 starts six months after 1 January of the financial year's first year, on 1 July.
            DateFrom = DateTime.MinValue.AddYears(intFyYear - 1).AddMonths(6); ;
            // 1 September plus 29 days is 30 September, so the bound sent is 1 October.
            Dateupto = DateTime.MinValue.AddYears(intFyYear - 1).AddMonths(8).AddDays(29);

            // Quarter 2 runs the same queries as quarter 1, with the same tax classes and in the
            // same order. Only the bounds and the Qtr2 field names differ, so a change to one
            // quarter's query has to be made in the other three for the quarters to stay
            // comparable.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2S0Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2S1Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            Qtr2S1Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2S2Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            Qtr2S2Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2S3Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            Qtr2S3Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2SOutPutTaxVat = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2SOutPutTaxCST = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2SETurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2SITurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_EX + SystemClass.General._SIT_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2STTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2GrossSale = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2GrossSaleRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2OtherSales = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // The Qtr2 totals are built as in quarter 1. For example, class taxes of 8.00, 6.25
            // and 0.30 give a Qtr2TotTaxS1S2S3 of 14.55.
            Qtr2TotTaxS1S2S3 = SwilConvert.ToDecimal(Qtr2S1Tax) + SwilConvert.ToDecimal(Qtr2S2Tax) + SwilConvert.ToDecimal(Qtr2S3Tax);
            Qtr2TotalASales = SwilConvert.ToDecimal(Qtr2GrossSale) + SwilConvert.ToDecimal(Qtr2GrossSaleRet) + SwilConvert.ToDecimal(Qtr2OtherSales);
            Qtr2TotalBSales = SwilConvert.ToDecimal(Qtr2TotalASales) - (SwilConvert.ToDecimal(Qtr2SOutPutTaxVat) + SwilConvert.ToDecimal(Qtr2SOutPutTaxCST));
            Qtr2TotalCSales = SwilConvert.ToDecimal(Qtr2TotalBSales) - (SwilConvert.ToDecimal(Qtr2S0Turnover) + SwilConvert.ToDecimal(Qtr2SETurnover) + SwilConvert.ToDecimal(Qtr2SITurnover) + SwilConvert.ToDecimal(Qtr2STTurnover));

            // The quarter 2 purchase queries still read DateFrom and Dateupto, which hold 1 July
            // and 30 September at this point. They must run before the quarter 3 block rewrites
            // both fields.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2P0Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2POutPutTaxVat = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2POutPutTaxCST = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIE_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2PETurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2PITurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS_EX + SystemClass.General._PIT_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2PTTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2GrossPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2GrossPurchaseRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr2OtherPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // With gross 820.00, returns 0.00 and other purchases 40.00, Qtr2TotalAPurchase is
            // 860.00. Taking off taxes of 60.00 and 12.00 makes B 788.00.
            Qtr2TotalAPurchase = SwilConvert.ToDecimal(Qtr2GrossPurchase) + SwilConvert.ToDecimal(Qtr2GrossPurchaseRet) + SwilConvert.ToDecimal(Qtr2OtherPurchase);
            Qtr2TotalBPurchase = SwilConvert.ToDecimal(Qtr2TotalAPurchase) - (SwilConvert.ToDecimal(Qtr2POutPutTaxVat) + SwilConvert.ToDecimal(Qtr2POutPutTaxCST));
            Qtr2TotalCPurchase = SwilConvert.ToDecimal(Qtr2TotalBPurchase) - (SwilConvert.ToDecimal(Qtr2P0Turnover) + SwilConvert.ToDecimal(Qtr2PETurnover) + SwilConvert.ToDecimal(Qtr2PITurnover) + SwilConvert.ToDecimal(Qtr2PTTurnover));


            #endregion

            #region qRTER 3

            // Quarter 3 starts nine months after 1 January of the financial year's first year, on 1 October.
            DateFrom = DateTime.MinValue.AddYears(intFyYear - 1).AddMonths(9); ;
            // December has 31 days, so 30 are added here. 1 December plus 30 is 31 December, and
            // the bound sent is 1 January of the next year.
            Dateupto = DateTime.MinValue.AddYears(intFyYear - 1).AddMonths(11).AddDays(30);

            // With intFyYear 2024, this block sends 1 Oct 2024 as the start and 1 Jan 2025 as the
            // bound. The bound falls in the next calendar year while the start does not, and that
            // is still the end of December for the query.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3S0Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3S1Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            Qtr3S1Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3S2Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            Qtr3S2Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3S3Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            Qtr3S3Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3SOutPutTaxVat = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3SOutPutTaxCST = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3SETurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3SITurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_EX + SystemClass.General._SIT_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3STTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3GrossSale = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3GrossSaleRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3OtherSales = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // The Qtr3 totals follow the same steps. Each line reads the value the line before
            // stored, so A, B and C must stay in this order.
            Qtr3TotTaxS1S2S3 = SwilConvert.ToDecimal(Qtr3S1Tax) + SwilConvert.ToDecimal(Qtr3S2Tax) + SwilConvert.ToDecimal(Qtr3S3Tax);
            Qtr3TotalASales = SwilConvert.ToDecimal(Qtr3GrossSale) + SwilConvert.ToDecimal(Qtr3GrossSaleRet) + SwilConvert.ToDecimal(Qtr3OtherSales);
            Qtr3TotalBSales = SwilConvert.ToDecimal(Qtr3TotalASales) - (SwilConvert.ToDecimal(Qtr3SOutPutTaxVat) + SwilConvert.ToDecimal(Qtr3SOutPutTaxCST));
            Qtr3TotalCSales = SwilConvert.ToDecimal(Qtr3TotalBSales) - (SwilConvert.ToDecimal(Qtr3S0Turnover) + SwilConvert.ToDecimal(Qtr3SETurnover) + SwilConvert.ToDecimal(Qtr3SITurnover) + SwilConvert.ToDecimal(Qtr3STTurnover));


            // The quarter 3 purchase queries use the October to December bounds that are still
            // held in DateFrom and Dateupto.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3P0Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3POutPutTaxVat = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3POutPutTaxCST = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIE_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3PETurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3PITurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS_EX + SystemClass.General._PIT_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3PTTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3GrossPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3GrossPurchaseRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr3OtherPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // For example, gross 600.00, returns 25.00 and other purchases 75.00 make A 700.00.
            // Taking off taxes of 45.00 and 15.00 makes B 640.00.
            Qtr3TotalAPurchase = SwilConvert.ToDecimal(Qtr3GrossPurchase) + SwilConvert.ToDecimal(Qtr3GrossPurchaseRet) + SwilConvert.ToDecimal(Qtr3OtherPurchase);
            Qtr3TotalBPurchase = SwilConvert.ToDecimal(Qtr3TotalAPurchase) - (SwilConvert.ToDecimal(Qtr3POutPutTaxVat) + SwilConvert.ToDecimal(Qtr3POutPutTaxCST));
            Qtr3TotalCPurchase = SwilConvert.ToDecimal(Qtr3TotalBPurchase) - (SwilConvert.ToDecimal(Qtr3P0Turnover) + SwilConvert.ToDecimal(Qtr3PETurnover) + SwilConvert.ToDecimal(Qtr3PITurnover) + SwilConvert.ToDecimal(Qtr3PTTurnover));


            #endregion
            #region qRTER 4

            // Adding intFyYear + 1 - 1 years to 1 January of year 1 gives 1 January of the next
            // year. Quarter 4 therefore covers January to March after the other three. If the
            // financial year starts in 2024, it starts on 1 Jan 2025.
            DateFrom = DateTime.MinValue.AddYears(intFyYear + 1 - 1); ;
            // 1 March plus 30 days is 31 March, so the bound sent is 1 April. Each quarter starts
            // on the bound of the one before, so the four quarters join with no gap or overlap.
            Dateupto = DateTime.MinValue.AddYears(intFyYear + 1 - 1).AddMonths(2).AddDays(30);

            // Quarter 4 is January to March at the end of the same financial year. For intFyYear
            // 2024 it sends 1 Jan 2025 and 1 Apr 2025. The end is counted forward from 1 March, so
            // the length of February never changes it, in leap years or otherwise.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4S0Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4S1Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            Qtr4S1Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4S2Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            Qtr4S2Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4S3Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            Qtr4S3Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4SOutPutTaxVat = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4SOutPutTaxCST = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4SETurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4SITurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_EX + SystemClass.General._SIT_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4STTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4GrossSale = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4GrossSaleRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4OtherSales = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // The Qtr4 sales totals are built as in the other quarters, from the values fetched
            // just above.
            Qtr4TotTaxS1S2S3 = SwilConvert.ToDecimal(Qtr4S1Tax) + SwilConvert.ToDecimal(Qtr4S2Tax) + SwilConvert.ToDecimal(Qtr4S3Tax);
            Qtr4TotalASales = SwilConvert.ToDecimal(Qtr4GrossSale) + SwilConvert.ToDecimal(Qtr4GrossSaleRet) + SwilConvert.ToDecimal(Qtr4OtherSales);
            Qtr4TotalBSales = SwilConvert.ToDecimal(Qtr4TotalASales) - (SwilConvert.ToDecimal(Qtr4SOutPutTaxVat) + SwilConvert.ToDecimal(Qtr4SOutPutTaxCST));
            Qtr4TotalCSales = SwilConvert.ToDecimal(Qtr4TotalBSales) - (SwilConvert.ToDecimal(Qtr4S0Turnover) + SwilConvert.ToDecimal(Qtr4SETurnover) + SwilConvert.ToDecimal(Qtr4SITurnover) + SwilConvert.ToDecimal(Qtr4STTurnover));


            // The quarter 4 purchase queries repeat the quarter 1 set of classes and voucher
            // types, with the January to March bounds.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4P0Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4POutPutTaxVat = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4POutPutTaxCST = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIE_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4PETurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4PITurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS_EX + SystemClass.General._PIT_IS, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4PTTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4GrossPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT, DateFrom.Date, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4GrossPurchaseRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // DateFrom already holds midnight, so passing it without .Date sends the same start as
            // the other calls.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS, DateFrom, Dateupto.AddDays(1).Date).Tables[0];
            Qtr4OtherPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // After these totals DateFrom and Dateupto still hold 1 January and 31 March of
            // quarter 4, because the method does not reset them. Every Qtr field has now been
            // written once for this run.
            Qtr4TotalAPurchase = SwilConvert.ToDecimal(Qtr4GrossPurchase) + SwilConvert.ToDecimal(Qtr4GrossPurchaseRet) + SwilConvert.ToDecimal(Qtr4OtherPurchase);
            Qtr4TotalBPurchase = SwilConvert.ToDecimal(Qtr4TotalAPurchase) - (SwilConvert.ToDecimal(Qtr4POutPutTaxVat) + SwilConvert.ToDecimal(Qtr4POutPutTaxCST));
            Qtr4TotalCPurchase = SwilConvert.ToDecimal(Qtr4TotalBPurchase) - (SwilConvert.ToDecimal(Qtr4P0Turnover) + SwilConvert.ToDecimal(Qtr4PETurnover) + SwilConvert.ToDecimal(Qtr4PITurnover) + SwilConvert.ToDecimal(Qtr4PTTurnover));


            #endregion

        }

    }
}

#endregion
