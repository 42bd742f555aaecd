/*
 * Builds the West Bengal Annexure B report tables from purchase and sales data for the date range
 * picked in DtpFromDate and DtpToDate. Party-and-category detail rows whose amount plus tax
 * exceeds 50000 are listed one line each. Smaller rows are only added into registered or
 * unregistered turnover totals, split by whether the party has a TIN. PrintAnnexureBData fills the
 * shared detail DataTable fields and then calls the purchase and sales builders, which read those
 * tables. They also share the form-level totals, serial counters, previous-party tracker and
 * render tables. A separate method works out sales turnover per tax group net of sales credit
 * notes, and another writes the tax-type code strings into row 1 of the three listing tables.
 */
using System;


using System.Windows;
using System.Windows.Forms;
using System.Data;

using GeneralClass;

using C1.C1Preview;
using C1.Win.C1Report;//To handle C1Report

namespace Dravevo.VATForms.West_Bengal
{
    public partial class AnnexuresWB : BaseVATForm
    {
        #region Annexure B AllData
        /// <summary>
        /// Runs four queries and then the purchase and sales builders. The purchase queries cover
        /// purchase invoices and purchase credit notes, and the sales queries cover sales invoices
        /// and debit notes. Each query filters on one string made by joining the purchase or sales
        /// tax-type codes. For each side it fetches a category-wise table that drives the listing
        /// and a supplier-wise table used only for invoice counts.
        /// </summary>
        public void PrintAnnexureBData()
        {
            //======== PART-I
            //Sec 1

            dtPartIDetail = objwsVatForms.wsGetSuppCategoryWiseDetail("PurchaseInvoice/PurchaseCrNote",
                SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP +
                SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR,
                 SwilConvert.ToDateTime(DtpFromDate.Value).Date, SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1).Date).Tables[0];

            // Both ends of the range are reduced to midnight with .Date, and the end is moved
            // forward one day. The range therefore runs to the start of the day after the chosen
            // end date rather than to its midnight. The supplier-wise table must expose PartyID
            // and TotBills columns, because PrintAnnexureBDataPartI sums TotBills per PartyID from
            // it.
            dtPartIDetailTemp = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote",
                SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP +
                SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR,
                 SwilConvert.ToDateTime(DtpFromDate.Value).Date, SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1).Date).Tables[0];

            //Sec 2
            dtPartIIDetail = objwsVatForms.wsGetSuppCategoryWiseDetail("SalesInvoice/SalesDrNote",
                SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP +
                SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR,
                 SwilConvert.ToDateTime(DtpFromDate.Value).Date, SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1).Date).Tables[0];

            dtPartIIDetailTemp = objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote",
                SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP +
                SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR,
                 SwilConvert.ToDateTime(DtpFromDate.Value).Date, SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1).Date).Tables[0];


            #region Annex Purchases
            // Purchases must be built before sales: both builders reset and reuse the same
            // TotRegAmt, TotUnRegAmt, TotInvCount, TotTax and PrevPartyID fields, so each must
            // finish before the next resets them.
            PrintAnnexureBDataPartI();
            #endregion

            #region Annex Sales
            PrintAnnexureBDataPartII();
            #endregion

        }

        /// <summary>
        /// Fills the purchase listing rtPartI and the two turnover rows of rtSec2PartI from
        /// dtPartIDetail, so PrintAnnexureBData must have filled dtPartIDetail and
        /// dtPartIDetailTemp first. Rows above the 50000 threshold are listed, and the rest are
        /// only added to the registered or unregistered total.
        /// </summary>
        public void PrintAnnexureBDataPartI()
        {
            //=============== PART-I =============

            TotRegAmt = TotUnRegAmt = 0.00m;

            // The serial, the nil flag, the previous party and the running totals are reset on
            // each call, so a repeated call starts numbering again at 1. lPrintNil stays true
            // until a row is listed, and only then is a total row added.
            Sno = 1;
            lPrintNil = true;
            PrevPartyID = 0;
            TotInvCount = 0;TotTax = 0.00m;
            // With no detail rows, no listing rows and no total row are written. The turnover rows
            // below are still written, both showing zero.
            if (dtPartIDetail.Rows.Count > 0)
            {
                foreach (DataRow dr in dtPartIDetail.Rows)
                {
                    // The threshold uses amount plus tax. For example, VoucherAmt 45000 with
                    // TaxAmt 6000 gives 51000, which is above 50000, so the row is listed.
                    // VoucherAmt 40000 with TaxAmt 5000 gives 45000, so the row goes to a turnover
                    // total instead. A gross of exactly 50000 is not listed.
                    if ((SwilConvert.ToDecimal(dr["VoucherAmt"].ToString()) + SwilConvert.ToDecimal(dr["TaxAmt"].ToString())) > SwilConvert.ToDecimal("50000"))
                    {
                        GetCompleteAddress(dr, ref PartyAdd);

                        PartyName = dr["Party"].ToString();
                        PartyID = SwilConvert.ToInt64(dr["PartyID"]);
                        Tin = dr["Tin"].ToString();
                        Amount = dr["VoucherAmt"].ToString();
                        Tax = dr["TaxAmt"].ToString();
                        Commodity = dr["Category"].ToString();

                        // PrevPartyID changes only when a row is listed. A party's name, address,
                        // TIN and invoice count therefore appear once, and later listed rows of
                        // the same party leave those cells blank. This merging happens only when
                        // that party's rows come one after another in dtPartIDetail.
                        if (PartyID != PrevPartyID)
                        {
                            // Sums TotBills across all of this party's rows in the supplier-wise
                            // table. The sum is converted to a string here and back to an int for
                            // the running total. TotInvCount counts each party once, while TotTax
                            // adds the tax of every listed row.
                            InvCount = SwilConvert.ToString(dtPartIDetailTemp.DefaultView.Table.Compute("Sum(TotBills)", "PartyID= '" + PartyID + "'"));
                            GenerateRow(rtPartI, Sno, new string[] { PartyName, PartyAdd, Tin, SwilConvert.ToString(SwilConvert.ToDecimal(Amount) + SwilConvert.ToDecimal(Tax)), Commodity, InvCount, Tax });
                            TotInvCount += SwilConvert.ToInt32(InvCount);
                            TotTax += SwilConvert.ToDecimal(Tax);
                        }
                        else
                        {
                            GenerateRow(rtPartI, Sno, new string[] { "", "", "", SwilConvert.ToString(SwilConvert.ToDecimal(Amount) + SwilConvert.ToDecimal(Tax)), Commodity, "", Tax });
                            TotTax += SwilConvert.ToDecimal(Tax);
                        }
                        // Sno goes up for every listed row, including continuation rows of the
                        // same party, so serials run 1, 2, 3 down the table.
                        Sno++;
                        PrevPartyID = PartyID;
                        lPrintNil = false;
                    }
                    else
                    {
                        // A row with a TIN that is blank after trimming counts as unregistered.
                        // Only VoucherAmt is added here, without tax, unlike the listing
                        // threshold, which uses amount plus tax.
                        if (dr["Tin"].ToString().Trim() != string.Empty)
                        {
                            TotRegAmt += SwilConvert.ToDecimal(dr["VoucherAmt"]);
                        }
                        else
                        {
                            TotUnRegAmt += SwilConvert.ToDecimal(dr["VoucherAmt"]);
                        }
                    }
                }

                //Total of invoice count, invoice amt and invoice tax

                if (!lPrintNil)
                {
                    // The first statement indexes the row one past the last. The next two address
                    // it as Rows.Count - 1, so they rely on that first access having added the
                    // row. The "Total" label then spans five columns, and only the invoice-count
                    // and tax totals fill the last two values.
                    rtPartI.Cells[rtPartI.Rows.Count, 0].SpanCols = 5;
                    rtPartI.Cells[rtPartI.Rows.Count - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
                    GenerateRow(rtPartI, rtPartI.Rows.Count - 1, new string[] { "Total", "", "", "", "", TotInvCount.ToString(), TotTax.ToString() });
                }

            }
            #region Sec - II PART - I
            // Row indexes 3 and 4 of rtSec2PartI are fixed positions for the registered and
            // unregistered purchase turnover under 50000 gross.
            GenerateRow(rtSec2PartI, 3, new string[] { "(i)  from registered dealers within West Bengal", TotRegAmt.ToString() });
            GenerateRow(rtSec2PartI, 4, new string[] { "(ii) from unregistered dealers or persons within West Bengal", TotUnRegAmt.ToString() });
            #endregion
        }
        /// <summary>
        /// Fills the sales listings from dtPartIIDetail. Buyers with a TIN go to rtPartII and
        /// buyers without one go to rtPartIII. Rows at or under the 50000 gross threshold go to the
        /// registered or unregistered turnover rows of rtSec2PartII and rtSec2PartIII.
        /// </summary>
        public void PrintAnnexureBDataPartII()
        {
            //==============PARTII, PART-III
            TotRegAmt = TotUnRegAmt = 0.00m;
            // Part II lists buyers with a TIN and Part III lists buyers without one, so each part
            // keeps its own serial, its own flag for printing the total and its own totals.
            SnoII = 1; SnoIII = 1;
            lPrintNilII = true; lPrintNilIII = true;
            // Part II and Part III share this single PrevPartyID, so whether a row shows the party
            // details depends on the previous listed row in either part.
            PrevPartyID = 0;
            TotInvCount = 0;TotTax = 0.00m;
            int TotInvCountIII = 0; decimal TotTaxIII = 0.00m;
            if (dtPartIIDetail.Rows.Count > 0)
            {
                foreach (DataRow dr in dtPartIIDetail.Rows)
                {
                    GetCompleteAddress(dr, ref PartyAdd);
                    PartyName = dr["Party"].ToString();
                    PartyID = SwilConvert.ToInt64(dr["PartyID"]);
                    Tin = dr["Tin"].ToString();
                    Amount = dr["VoucherAmt"].ToString();
                    Tax = dr["TaxAmt"].ToString();
                    Commodity = dr["Category"].ToString();

                    // Same rule as the purchase side, amount plus tax above 50000. Here the party
                    // fields are read and the address is built for every row before the test,
                    // including rows that only feed the turnover totals.
                    if ((Convert.ToDecimal(Amount)+Convert.ToDecimal(Tax)) > Convert.ToDecimal("50000"))
                    {
                        // A TIN that is not blank after trimming sends the listed row to Part II,
                        // with its own serial SnoII and totals TotInvCount and TotTax.
                        if (Tin.Trim() != string.Empty)
                        {
                            if (PartyID != PrevPartyID)
                            {
                                InvCount = SwilConvert.ToString(dtPartIIDetailTemp.DefaultView.Table.Compute("Sum(TotBills)", "PartyID= '" + PartyID + "'"));
                                GenerateRow(rtPartII, SnoII, new string[] { PartyName, PartyAdd, Tin, SwilConvert.ToString(SwilConvert.ToDecimal(Amount) +SwilConvert.ToDecimal(Tax)), Commodity, InvCount, Tax });
                                TotInvCount += SwilConvert.ToInt32(InvCount);
                                TotTax += SwilConvert.ToDecimal(Tax);
                            }
                            else
                            {
                                GenerateRow(rtPartII, SnoII, new string[] { "", "", "", SwilConvert.ToString(SwilConvert.ToDecimal(Amount) + SwilConvert.ToDecimal(Tax)), Commodity, "", Tax });
                                TotTax += SwilConvert.ToDecimal(Tax);
                            }
                            SnoII++;
                            PrevPartyID = PartyID;
                            lPrintNilII = false;
                        }
                        else
                        {
                            if (PartyID != PrevPartyID)
                            {
                                InvCount = SwilConvert.ToString(dtPartIIDetailTemp.DefaultView.Table.Compute("Sum(TotBills)", "PartyID= '" + PartyID + "'"));
                                // Part III rows carry six values because there is no TIN column.
                                // They use their own serial SnoIII and the local totals
                                // TotInvCountIII and TotTaxIII.
                                GenerateRow(rtPartIII, SnoIII, new string[] { PartyName, PartyAdd, SwilConvert.ToString(SwilConvert.ToDecimal(Amount) + SwilConvert.ToDecimal(Tax)), Commodity, InvCount, Tax });
                                TotInvCountIII += SwilConvert.ToInt32(InvCount);
                                TotTaxIII += SwilConvert.ToDecimal(Tax);
                            }
                            else
                            {
                                GenerateRow(rtPartIII, SnoIII, new string[] { "", "", SwilConvert.ToString(SwilConvert.ToDecimal(Amount) + SwilConvert.ToDecimal(Tax)), Commodity, "", Tax });
                                TotTaxIII += SwilConvert.ToDecimal(Tax);
                            }
                            SnoIII++;
                            PrevPartyID = PartyID;
                            lPrintNilIII = false;
                        }
                    }
                    else
                    {
                        // As on the purchase side, only the pre-tax amount is added to the
                        // registered or unregistered turnover.
                        if (Tin.Trim() != string.Empty)
                        {
                            TotRegAmt += SwilConvert.ToDecimal(Amount);
                        }
                        else
                        {
                            TotUnRegAmt += SwilConvert.ToDecimal(Amount);
                        }
                    }
                }

                //Total of invoice count, invoice amt and invoice tax

                if (!lPrintNilII)
                {
                    rtPartII.Cells[rtPartII.Rows.Count, 0].SpanCols = 5;
                    rtPartII.Cells[rtPartII.Rows.Count - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
                    GenerateRow(rtPartII, rtPartII.Rows.Count - 1, new string[] { "Total", "", "", "", "", TotInvCount.ToString(), TotTax.ToString() });
                }

                if (!lPrintNilIII)
                {
                    // Part III has one fewer column than Part II, so its "Total" label spans four
                    // columns instead of five. It is then followed by its own invoice-count and
                    // tax totals.
                    rtPartIII.Cells[rtPartIII.Rows.Count, 0].SpanCols = 4;
                    rtPartIII.Cells[rtPartIII.Rows.Count - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
                    GenerateRow(rtPartIII, rtPartIII.Rows.Count - 1, new string[] { "Total", "", "", "", TotInvCountIII.ToString(), TotTaxIII.ToString() });
                }
            }

            #region Sec - II PART - II
            // Both turnover rows are written at row index 2 of their tables even when no sales
            // rows exist, and then show zero.
            GenerateRow(rtSec2PartII, 2, new string[] { "Turnover of sale during the period not exceeding rupee fifty thousand to registered dealers within West Bengal", TotRegAmt.ToString() });
            #endregion

            #region Sec - II PART - III
            GenerateRow(rtSec2PartIII, 2, new string[] { "Turnover of sale during the period not exceeding rupee fifty thousand to unregistered dealers within West Bengal", TotUnRegAmt.ToString() });
            #endregion
        }

        /// <summary>
        /// Works out sales turnover per tax group and stores the results in form fields. The groups
        /// are exempt, 1%, 4%, 12.5% and MRP. For each group one query covers sales invoices and
        /// debit notes and another covers sales credit notes, each filtered by that group's joined
        /// tax-type codes. Unlike PrintAnnexureBData, the dates are passed with their time of day,
        /// and only the end is moved forward one day. The method writes no rows itself.
        /// </summary>
        public void PrintAnnSalesReturnData()
        {
            DataTable dt = new DataTable();

            #region Sales Tax Type Wise
            //============================================================
            //Gives you tax type wise data
            #region Sales Exempt

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                               SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._EXSALES_TR,
                               SwilConvert.ToDateTime(DtpFromDate.Value), SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1)).Tables[0];
            // Reads only the first row of the result, so the query must return at least one row.
            // Math.Round on a decimal rounds midpoints to even, so 1234.565 becomes 1234.56 and
            // 1234.575 becomes 1234.58.
            ExemptSales = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote",
                                SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._EXSALES_TR,
                               SwilConvert.ToDateTime(DtpFromDate.Value), SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1)).Tables[0];
            ExemptSalesReturn = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);

            // Net is sales minus credit notes. For example, 10000.46 sales with 500.00 returns
            // gives 9500.46, and returns larger than sales give a negative net.
            NetExemptSales = ExemptSales - ExemptSalesReturn;


            #endregion
            #region Sales 1%

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                               SystemClass.General._SALES_V1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_C1 + SystemClass.General._SALES_T1,
                               SwilConvert.ToDateTime(DtpFromDate.Value), SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1)).Tables[0];
            OnePerSales = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote",
                                SystemClass.General._SALES_V1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_C1 + SystemClass.General._SALES_T1,
                               SwilConvert.ToDateTime(DtpFromDate.Value), SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1)).Tables[0];
            OnePerSalesReturn = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);

            NetOnePerSales = OnePerSales - OnePerSalesReturn;
            #endregion

            #region Sales 4%

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                              SystemClass.General._SALES_V4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_C4 + SystemClass.General._SALES_T4,
                              SwilConvert.ToDateTime(DtpFromDate.Value), SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1)).Tables[0];
            FourPerSales = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote",
                                SystemClass.General._SALES_V4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_C4 + SystemClass.General._SALES_T4,
                               SwilConvert.ToDateTime(DtpFromDate.Value), SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1)).Tables[0];
            FourPerSalesReturn = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);

            NetFourPerSales = FourPerSales - FourPerSalesReturn;
            #endregion
            #region Sales 12.5%

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                               SystemClass.General._SALES_V125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_C125 + SystemClass.General._SALES_T125,
                               SwilConvert.ToDateTime(DtpFromDate.Value), SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1)).Tables[0];
            TwelvePerSales = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote",
                                SystemClass.General._SALES_V125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_C125 + SystemClass.General._SALES_T125,
                               SwilConvert.ToDateTime(DtpFromDate.Value), SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1)).Tables[0];
            TwelvePerSalesReturn = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);

            NetTwelvePerSales = TwelvePerSales - TwelvePerSalesReturn;
            #endregion
            #region Sales MRP

            // The MRP group joins both the exempt and the taxable MRP codes, so MRP turnover is
            // kept apart from the exempt and rate groups above.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                               SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP,
                               SwilConvert.ToDateTime(DtpFromDate.Value), SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1)).Tables[0];
            MRPSales = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote",
                               SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP,
                               SwilConvert.ToDateTime(DtpFromDate.Value), SwilConvert.ToDateTime(DtpToDate.Value).AddDays(1)).Tables[0];
            MRPSalesReturn = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);

            NetMRPSales = MRPSales - MRPSalesReturn;
            #endregion
            //============================================================
            #endregion

            #region Totals
            //Total Sales

            TotSales = ExemptSales + OnePerSales + FourPerSales + TwelvePerSales + MRPSales;
            // The three totals are sums of the already rounded group values. TotNetSales therefore
            // always equals TotSales minus TotSalesReturn.
            TotSalesReturn = ExemptSalesReturn + OnePerSalesReturn + FourPerSalesReturn + TwelvePerSalesReturn + MRPSalesReturn;
            TotNetSales = NetExemptSales + NetOnePerSales + NetFourPerSales + NetTwelvePerSales + NetMRPSales;
            #endregion

        }

        /// <summary>
        /// Writes the joined tax-type code strings into row 1 of the three listing tables, at the
        /// fourth and seventh positions, with the other cells blank. They are the same strings used
        /// as filters in PrintAnnexureBData: the purchase codes go in rtPartI and the sales codes
        /// in rtPartII and rtPartIII.
        /// </summary>
        public void PrintAnnexureBTaxTypes()
        {
            #region Sales

            GenerateRow(rtPartI, 1, new string[] {"", "", "",
                                                    SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP +
                                                    SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR,
                                                    "","",
                                                    SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP +
                                                    SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR });

            GenerateRow(rtPartII, 1, new string[] {"", "", "",
                                                    SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP +
                                                    SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR,
                                                    "","",
                                                    SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP +
                                                    SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR });

            // Part III gets the same seven-value row as Part II, even though its detail rows carry
            // six values.
            GenerateRow(rtPartIII, 1, new string[] {"", "", "",
                                                    SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP +
                                                    SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR,
                                                    "","",
                                                    SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP +
                                                    SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR });
            #endregion

        }
        #endregion
    }
}
