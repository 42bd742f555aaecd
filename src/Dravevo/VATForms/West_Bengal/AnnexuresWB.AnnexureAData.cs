/*
 * Fills the Annexure A detail table of a West Bengal VAT print preview. PrintAnnexureAData asks
 * the VAT web service for sales turnover and tax for each tax type over the chosen date range. It
 * rounds each amount to two places into shared string fields. It then writes one row per type with
 * positive turnover, plus a total-tax caption. PrintAnnexureATaxTypes stores the tax-type keys in
 * those same fields instead of amounts and writes a fixed row for every type. Both methods fill
 * rtDetail through GenerateRow, starting at row 2.
 */
using System;
using System.Windows.Forms;
using C1.C1Preview;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using GeneralClass;
using Microsoft.Win32;
using ZenroLor;
using SystemClass;
using C1.Win.C1Input;
using C1.Win.C1List;
using wsTrekkerWinServices;
namespace Dravevo.VATForms.West_Bengal
{
    public partial class AnnexuresWB : BaseVATForm
    {
        /// <summary>
        /// Makes five service calls, one per tax type, and reads the first row of each result:
        /// column 0 is turnover and column 1 is tax.
        /// </summary>
        public void PrintAnnexureAData()
        {

            #region Getting Sales
            // The upper bound is the midnight after DtpToDate, so a to-date of the 31st passes the
            // 1st of the next month at 00:00. Sales made at any time on the to-date therefore fall
            // before this bound.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                                                        SystemClass.General._EXSALES_MRP, SwilConvert.ToDateTime(DtpFromDate.Value).Date,
                                                        SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1).Date).Tables[0];
            
            // Only turnover is read for exempt sales. An empty result table, or a value that does
            // not parse as a decimal, throws here and stops the report.
            SM0Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0][0].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                                                        SystemClass.General._SALES_M1, SwilConvert.ToDateTime(DtpFromDate.Value).Date,
                                                        SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1).Date).Tables[0];

            
            // Rounding to two places turns 1234.567 into "1234.57". The later sums are built from
            // these rounded strings.
            SM1Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0][0].ToString()), 2));
            SM1Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0][1].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                                                        SystemClass.General._SALES_M4, SwilConvert.ToDateTime(DtpFromDate.Value).Date,
                                                        SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1).Date).Tables[0];


            SM4Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0][0].ToString()), 2));
            SM4Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0][1].ToString()), 2));


            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                                                        SystemClass.General._SALES_M125, SwilConvert.ToDateTime(DtpFromDate.Value).Date,
                                                        SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1).Date).Tables[0];
            
            SM125Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0][0].ToString()), 2));
            SM125Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0][1].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                                                        SystemClass.General._SALES_MOTH, SwilConvert.ToDateTime(DtpFromDate.Value).Date,
                                                        SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1).Date).Tables[0];


            SMOtherTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0][0].ToString()), 2));
            SMOtherTax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0][1].ToString()), 2));

            #endregion
            #region Rendering In Report

            // The counter rises only when a row is written, so the printed rows stay contiguous.
            // If exempt turnover is 0 and 4% turnover is positive, the 4% row lands in row 2.
            int count = 2;
            if (Convert.ToDecimal(SM0Turnover) > 0)
            {
                GenerateRow(rtDetail, count++, new string[] { "", SM0Turnover.ToString(), SM0Turnover.ToString(), "Exempted", "" });

            }

            if (Convert.ToDecimal(SM4Turnover) > 0)
            {
                // The second column is turnover plus tax, so 1000 and 40 give 1040. The rate label
                // uses two decimals, so a rate of 4 shows as "4.00%".
                GenerateRow(rtDetail, count++, new string[] { "", Convert.ToString(Convert.ToDecimal(SM4Turnover) + Convert.ToDecimal(SM4Tax)), SM4Turnover, SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", SM4Tax });

            }

            if (Convert.ToDecimal(SM125Turnover) > 0)
            {
                GenerateRow(rtDetail, count++, new string[] { "", Convert.ToString(Convert.ToDecimal(SM125Turnover) + Convert.ToDecimal(SM125Tax)), SM125Turnover, SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", SM125Tax });

            }

            if (Convert.ToDecimal(SM1Turnover) > 0)
            {
                GenerateRow(rtDetail, count++, new string[] { "", Convert.ToString(Convert.ToDecimal(SM1Turnover) + Convert.ToDecimal(SM1Tax)), SM1Turnover, SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", SM1Tax });

            }

            if (Convert.ToDecimal(SMOtherTurnover) > 0)
            {
                // This row covers sales not tied to a single configured rate, so it shows a fixed
                // label instead of a percentage.
                GenerateRow(rtDetail, count++, new string[] { "", Convert.ToString(Convert.ToDecimal(SMOtherTurnover) + Convert.ToDecimal(SMOtherTax)), SMOtherTurnover, "Other", SMOtherTax });

            }

            rtxtTotTax.Style.TextAlignHorz = AlignHorzEnum.Right;
            // The total adds the tax of the four taxed types, including types whose row was
            // skipped. Exempt sales have no tax field to add.
            rtxtTotTax.Text = "Total Tax Payable/Paid " + Convert.ToString((Convert.ToDecimal(SM1Tax) + Convert.ToDecimal(SM4Tax) + Convert.ToDecimal(SM125Tax) + Convert.ToDecimal(SMOtherTax)));

            #endregion
        }

        /// <summary>
        /// Lays out the same five rows as PrintAnnexureAData, but writes every row unconditionally,
        /// followed by a Total row.
        /// </summary>
        public void PrintAnnexureATaxTypes()
        {

            #region Getting Column Names
            // These assignments replace any amounts left by PrintAnnexureAData, since both methods
            // use the same fields. The turnover and tax fields of each type end up holding that
            // type's key.
            SM0Turnover = General._EXSALES_MRP;
            SM1Turnover = General._SALES_M1;
            SM1Tax = General._SALES_M1;
            SM4Turnover = General._SALES_M4;
            SM4Tax = General._SALES_M4;
            SM125Turnover = General._SALES_M125;
            SM125Tax = General._SALES_M125;
            SMOtherTurnover = General._SALES_MOTH;
            SMOtherTax = General._SALES_MOTH;
            #endregion

            #region Rendering In Report
            GenerateRow(rtDetail, 2, new string[] { "", SM0Turnover, SM0Turnover, "Exempted", SM4Tax });
            GenerateRow(rtDetail, 3, new string[] { "", SM4Turnover, SM4Turnover, SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", SM4Tax });
            GenerateRow(rtDetail, 4, new string[] { "", SM125Turnover, SM125Turnover, SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", SM125Tax });
            GenerateRow(rtDetail, 5, new string[] { "", SM1Turnover, SM1Turnover, SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", SM1Tax });
            GenerateRow(rtDetail, 6, new string[] { "", SMOtherTurnover, SMOtherTurnover, "Other", SMOtherTax });
            // The Total row has only its caption; its amount cells are left empty.
            GenerateRow(rtDetail, 7, new string[] { "Total:", "", "", "", "" });

            #endregion
        }
    }
}
