/*
 * Fills the 53JK form's sales and purchase fields, first for the whole return and then for each of
 * four quarters, by copying members of SystemClass.General into them. It also loads a turnover
 * table from the VAT forms web service for the range chosen in the date pickers. Between the
 * quarter blocks it recomputes DateFrom and Dateupto as calendar bounds: April–June,
 * July–September, October–December, then January–March of the next year. Nothing is returned;
 * every result is left in fields of the partial class.
 */
using System;
using C1.Win.C1TrueDBGrid;
using ZenroLor;
using System.Data.OleDb;

namespace Dravevo.VATForms.JK
{
    public partial class VatForm53JK : BaseVATFormNew
    {
        /// <summary>
        /// Runs straight through with no branches. The return-level assignments come first, then
        /// the dtTurnover fetch, then the purchase fields, then four quarter blocks. Each quarter
        /// block overwrites DateFrom and Dateupto, so after the call they hold the last quarter's
        /// range.
        /// </summary>
        public void PrintTaxTypes()
        {
            // 53JK A Sales
            S0Turnover = SystemClass.General._EXSALES_VAT;
            // Each rate slot (S1, S2, S3) gets the same SystemClass.General member in both its
            // Turnover and its Tax field, so the pair always holds equal values after this method.
            S1Turnover = SystemClass.General._SALES_V4;
            S1Tax = SystemClass.General._SALES_V4;
            S2Turnover = SystemClass.General._SALES_V125;
            S2Tax = SystemClass.General._SALES_V125;
            S3Turnover = SystemClass.General._SALES_V1;
            S3Tax = SystemClass.General._SALES_V1;
            SOutPutTaxVat = SystemClass.General._SALES_VAT;
            SOutPutTaxCST = SystemClass.General._SALES_IS;
            SETurnover = SystemClass.General._SIE_IS;
            SITurnover = SystemClass.General._SALES_IS_VAT;
            // STTurnover and StTax are both built from the same two members joined with +, so they
            // end up equal. The quarter blocks repeat the same expression for their STTurnover
            // fields.
            STTurnover = SystemClass.General._SALES_IS_EX + SystemClass.General._SIT_IS;
            StTax = SystemClass.General._SALES_IS_EX + SystemClass.General._SIT_IS;

            // TotSICSI joins _SIC_IS with _SALES_V4, the same member that S1Turnover and S1Tax
            // receive above.
            TotSICSI = SystemClass.General._SIC_IS + SystemClass.General._SALES_V4;
            // GrossSale and GrossSaleRet are built from the identical expression, so they match
            // here.
            GrossSale = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT;
            GrossSaleRet = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT;

            // The end bound is the To picker's date plus one day, truncated to midnight. This
            // makes the whole last day fall inside the range: a To value of 31 March at 15:00
            // becomes 1 April 00:00. Only the first table of the returned DataSet is kept.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            // OtherSales receives the same member that SOutPutTaxCST got and that was passed to
            // the turnover service call above.
            OtherSales= SystemClass.General._SALES_IS;
            // 53JK B Purchase
            P0Turnover = SystemClass.General._EXPURCH_VAT; 
            // The purchase rate slots follow the sales pattern: each Turnover and Tax pair gets
            // one shared member. The order P3, P1, P2 has no effect because each assignment is
            // independent.
            P3Turnover = SystemClass.General._PURCH_V1;
            P3Tax = SystemClass.General._PURCH_V1;
            P1Turnover = SystemClass.General._PURCH_V4;
            P1Tax = SystemClass.General._PURCH_V4;
            P2Turnover = SystemClass.General._PURCH_V125;
            P2Tax = SystemClass.General._PURCH_V125;
            POutPutTaxVat = SystemClass.General._PURCH_VAT;
            POutPutTaxCST = SystemClass.General._PURCH_IS;
            PETurnover = SystemClass.General._PIE_IS;
            PITurnover = SystemClass.General._PURCH_IS_VAT;
            PTTurnover = SystemClass.General._PURCH_IS_EX + SystemClass.General._PIT_IS;
            // TotPVatTurnover joins _PURCH_VAT with _PIT_IS. The _PIT_IS member also feeds
            // PTTurnover in the line above.
            TotPVatTurnover = SystemClass.General._PURCH_VAT + SystemClass.General._PIT_IS;
            GrossPurchase = SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT;
            GrossPurchaseRet = SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT;
            OtherPurchase = SystemClass.General._PURCH_IS;

            //Qtr1 Sales
            DateFrom = System.DateTime.MinValue.AddYears(System.DateTime.Today.Year - System.DateTime.MinValue.Year);
            // DateTime.MinValue is 1 January of year 1. Adding (Today.Year − 1) years gives 1
            // January of the current year, and three more months give 1 April. For example, with
            // Today in 2024 the result is 2024-04-01.
            DateFrom = DateFrom.AddMonths(3);

            Dateupto = System.DateTime.MinValue.AddYears(System.DateTime.Today.Year - System.DateTime.MinValue.Year);
            Dateupto = Dateupto.AddMonths(5);
            // This starts again from 1 January, moves five months to 1 June, then 29 days to 30
            // June. Both bounds fall on midnight, so the day of 30 June itself is only covered up
            // to 00:00.
            Dateupto = Dateupto.AddDays(29);

            

            // The quarter fields take the same SystemClass.General members as the return-level
            // fields above. None of the expressions here uses DateFrom or Dateupto.
            Qtr1S0Turnover = SystemClass.General._EXSALES_VAT;
            Qtr1S1Turnover = SystemClass.General._SALES_V4;
            Qtr1S1Tax = SystemClass.General._SALES_V4;
            Qtr1S2Turnover = SystemClass.General._SALES_V125;
            Qtr1S2Tax = SystemClass.General._SALES_V125;

            Qtr1S3Turnover = SystemClass.General._SALES_V1;
            Qtr1S3Tax = SystemClass.General._SALES_V1;
            Qtr1SOutPutTaxVat = SystemClass.General._SALES_VAT;
            Qtr1SOutPutTaxCST = SystemClass.General._SALES_IS;
            Qtr1SETurnover = SystemClass.General._SIE_IS;
            Qtr1SITurnover = SystemClass.General._SALES_IS_VAT;
            Qtr1STTurnover = SystemClass.General._SALES_IS_EX + SystemClass.General._SIT_IS;
            Qtr1GrossSale = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT;
            Qtr1GrossSaleRet = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT;
            Qtr1OtherSales = SystemClass.General._SALES_IS;

            //Qtr1 Purchase
            Qtr1P0Turnover = SystemClass.General._EXPURCH_VAT;
            Qtr1POutPutTaxVat = SystemClass.General._PURCH_VAT;
            Qtr1POutPutTaxCST = SystemClass.General._PURCH_IS;
            Qtr1PETurnover = SystemClass.General._PIE_IS;
            Qtr1PITurnover = SystemClass.General._PURCH_IS_VAT;
            Qtr1PTTurnover = SystemClass.General._PURCH_IS_EX + SystemClass.General._PIT_IS;
            Qtr1GrossPurchase = SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT;
            Qtr1GrossPurchaseRet = SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT;
            Qtr1OtherPurchase = SystemClass.General._PURCH_IS;

            //Qtr2 Sales
            DateFrom = System.DateTime.MinValue.AddYears(System.DateTime.Today.Year - System.DateTime.MinValue.Year);
            // Six months from 1 January gives 1 July, the start of the second range.
            DateFrom = DateFrom.AddMonths(6);

            Dateupto = System.DateTime.MinValue.AddYears(System.DateTime.Today.Year - System.DateTime.MinValue.Year);
            Dateupto = Dateupto.AddMonths(8);
            // Eight months from 1 January gives 1 September, and 29 more days give 30 September.
            Dateupto = Dateupto.AddDays(29);



            Qtr2S0Turnover = SystemClass.General._EXSALES_VAT;
            Qtr2S1Turnover = SystemClass.General._SALES_V4;
            Qtr2S1Tax = SystemClass.General._SALES_V4;
            Qtr2S2Turnover = SystemClass.General._SALES_V125;
            Qtr2S2Tax = SystemClass.General._SALES_V125;

            Qtr2S3Turnover = SystemClass.General._SALES_V1;
            Qtr2S3Tax = SystemClass.General._SALES_V1;
            Qtr2SOutPutTaxVat = SystemClass.General._SALES_VAT;
            Qtr2SOutPutTaxCST = SystemClass.General._SALES_IS;
            Qtr2SETurnover = SystemClass.General._SIE_IS;
            Qtr2SITurnover = SystemClass.General._SALES_IS_VAT;
            Qtr2STTurnover = SystemClass.General._SALES_IS_EX + SystemClass.General._SIT_IS;
            Qtr2GrossSale = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT;
            Qtr2GrossSaleRet = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT;
            Qtr2OtherSales = SystemClass.General._SALES_IS;

            // Qtr2  Purchase

            Qtr2P0Turnover = SystemClass.General._EXPURCH_VAT;
            Qtr2POutPutTaxVat = SystemClass.General._PURCH_VAT;
            Qtr2POutPutTaxCST = SystemClass.General._PURCH_IS;
            Qtr2PETurnover = SystemClass.General._PIE_IS;
            Qtr2PITurnover = SystemClass.General._PURCH_IS_VAT;
            Qtr2PTTurnover = SystemClass.General._PURCH_IS_EX + SystemClass.General._PIT_IS;

            Qtr2GrossPurchase = SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT;
            Qtr2GrossPurchaseRet = SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT;
            Qtr2OtherPurchase = SystemClass.General._PURCH_IS;

            //Qtr3 Sales
            DateFrom = System.DateTime.MinValue.AddYears(System.DateTime.Today.Year - System.DateTime.MinValue.Year);
            // Nine months from 1 January gives 1 October.
            DateFrom = DateFrom.AddMonths(9);
            
            Dateupto = System.DateTime.MinValue.AddYears(System.DateTime.Today.Year - System.DateTime.MinValue.Year);
            Dateupto = Dateupto.AddMonths(11);
            // Eleven months from 1 January gives 1 December, and 30 more days give 31 December.
            // This ending uses 30 days where the earlier quarters use 29 because December has 31
            // days.
            Dateupto = Dateupto.AddDays(30);



            Qtr3S0Turnover = SystemClass.General._EXSALES_VAT;
            Qtr3S1Turnover = SystemClass.General._SALES_V4;
            Qtr3S1Tax = SystemClass.General._SALES_V4;
            Qtr3S2Turnover = SystemClass.General._SALES_V125;
            Qtr3S2Tax = SystemClass.General._SALES_V125;

            Qtr3S3Turnover = SystemClass.General._SALES_V1;
            Qtr3S3Tax = SystemClass.General._SALES_V1;
            Qtr3SOutPutTaxVat = SystemClass.General._SALES_VAT;
            Qtr3SOutPutTaxCST = SystemClass.General._SALES_IS;
            Qtr3SETurnover = SystemClass.General._SIE_IS;
            Qtr3SITurnover = SystemClass.General._SALES_IS_VAT;
            Qtr3STTurnover = SystemClass.General._SALES_IS_EX + SystemClass.General._SIT_IS;
            Qtr3GrossSale = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT;
            Qtr3GrossSaleRet = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT;
            Qtr3OtherSales = SystemClass.General._SALES_IS;

            //Qtr3 Purchase

            Qtr3P0Turnover = SystemClass.General._EXPURCH_VAT;
            Qtr3POutPutTaxVat = SystemClass.General._PURCH_VAT;
            Qtr3POutPutTaxCST = SystemClass.General._PURCH_IS;
            Qtr3PETurnover = SystemClass.General._PIE_IS;
            Qtr3PITurnover = SystemClass.General._PURCH_IS_VAT;
            Qtr3PTTurnover = SystemClass.General._PURCH_IS_EX + SystemClass.General._PIT_IS;

            Qtr3GrossPurchase = SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT;
            Qtr3GrossPurchaseRet = SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT;
            Qtr3OtherPurchase = SystemClass.General._PURCH_IS;

            
            //Qtr4 Sales
            
            DateFrom = System.DateTime.MinValue.AddYears(System.DateTime.Today.Year + 1 - System.DateTime.MinValue.Year);


            // This range uses Today.Year + 1, so it lies in the following calendar year. DateFrom
            // above is 1 January of that year, with no month offset.
            Dateupto = System.DateTime.MinValue.AddYears(System.DateTime.Today.Year + 1 - System.DateTime.MinValue.Year);
            Dateupto = Dateupto.AddMonths(2);
            // Two months from 1 January gives 1 March, and 30 more days give 31 March. With Today
            // in 2024, the range is 2025-01-01 to 2025-03-31.
            Dateupto = Dateupto.AddDays(30);


            // These sales assignments repeat the Qtr1–Qtr3 pattern, including the same member
            // shared by each rate slot's Turnover and Tax.
            Qtr4S0Turnover = SystemClass.General._EXSALES_VAT;
            Qtr4S1Turnover = SystemClass.General._SALES_V4;
            Qtr4S1Tax = SystemClass.General._SALES_V4;
            Qtr4S2Turnover = SystemClass.General._SALES_V125;
            Qtr4S2Tax = SystemClass.General._SALES_V125;
            Qtr4S3Turnover = SystemClass.General._SALES_V1;
            Qtr4S3Tax = SystemClass.General._SALES_V1;
            Qtr4SOutPutTaxVat = SystemClass.General._SALES_VAT;
            Qtr4SOutPutTaxCST = SystemClass.General._SALES_IS;
            Qtr4SETurnover = SystemClass.General._SIE_IS;
            Qtr4SITurnover = SystemClass.General._SALES_IS_VAT;
            Qtr4STTurnover = SystemClass.General._SALES_IS_EX + SystemClass.General._SIT_IS;
            Qtr4GrossSale = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT;
            Qtr4GrossSaleRet = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT;
            Qtr4OtherSales = SystemClass.General._SALES_IS;

            //Qtr4 Purchase
            Qtr4P0Turnover = SystemClass.General._EXPURCH_VAT;
            // These purchase fields mirror the earlier quarter purchase blocks member for member.
            Qtr4POutPutTaxVat = SystemClass.General._PURCH_VAT;
            Qtr4POutPutTaxCST = SystemClass.General._PURCH_IS;
            Qtr4PETurnover = SystemClass.General._PIE_IS;
            Qtr4PITurnover = SystemClass.General._PURCH_IS_VAT;
            Qtr4PTTurnover = SystemClass.General._PURCH_IS_EX + SystemClass.General._PIT_IS;

            // As in every block, the gross purchase field and its Ret counterpart are built from
            // the identical expression.
            Qtr4GrossPurchase = SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT;
            Qtr4GrossPurchaseRet = SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT;
            Qtr4OtherPurchase = SystemClass.General._PURCH_IS;
        }
    }
}
