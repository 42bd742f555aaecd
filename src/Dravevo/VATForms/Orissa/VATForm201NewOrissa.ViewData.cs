/*
 * Builds the VAT return for the chosen date range and fills its printable tables. Turnover and tax
 * totals come from one web-service call per tax-type set, and each call reads the first row of the
 * returned table into a form field. Those fields are then added into the derived totals and the
 * net payable tax. Next the three render tables are emptied and refilled: month-wise invoice and
 * note number ranges, the sales bill list and the purchase bill list. Every service call gets the
 * from-date and, as the end, the day after the to-date.
 */
#region --Using Derectives--
using System;
using System.Data;
using System.Windows.Forms;
using System.Net.Mail;

using C1.C1Preview;
using GeneralClass;
using wsTrekkerWinServices;
using SystemClass;
#endregion

namespace Dravevo.VATForms.Orissa
{
    public partial class VATForm201NewOrissa : BaseVATFormNew
    {
        public override void ViewData()
        {
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            DataTable dt3 = new DataTable();
            // Counters for the month-wise table: _caseRowIndex is the next row to write in rt57,
            // and _fromYear/_m walk the years and months of the range.
            int _caseRowIndex, _fromMonth, _toMonth, _fromYear, _m;
            bool _isInvoice;
            string _tranName;
            int _i;
            string _noteLabel;
            int _k, _srno;
            // String holders for one bill row; they are reused for both the sales and the purchase
            // lists.
            string _strVatNo, _strInvoiceNo, _strInvoiceDate, _strPartyName, _decInvoiceAmt, _decVatAmt, _decInvoiceTotAmt;

            // Must run first: it fills InputTaxBF, InputTaxOS and InputTaxCG through ref, and
            // PTax, TotInputTax and TotCrInputTax below all read them.
            GetVATSumAmt(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1), ref InputTaxBF, ref InputTaxOS, ref InputTaxCG);

            // Every wsGetTaxTypeWiseTurnover call below reads Rows[0], so the service must return
            // at least one row for each tax-type set, even when nothing was traded; an empty table
            // would throw here.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            P0TurnOver = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            P1Turnover = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);
            P1Tax = SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"]);


            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            P4Turnover = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);
            P4Tax = SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"]);


            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            P125Turnover = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);
            P125Tax = SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"]);

            // Purchase-side tax is the brought-forward input tax plus the tax of the three taxed
            // purchase sets; the untaxed sets add turnover only.
            PTax = InputTaxBF + P1Tax + P4Tax + P125Tax;

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIA_IS + SystemClass.General._PIB_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            PITurnOver = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIE_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            PETurnouver = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS + SystemClass.General._PIF_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            PTTurnOver = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_REM, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            // Unlike the other purchase sets, this one adds the tax column into the turnover, so
            // its figure includes tax.
            PMRPTurnover = (SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]) + SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"]));

            // Total purchase turnover is the sum of eight parts; a new purchase set must be added
            // here and also fetched above, or it is left out of PTurnover.
            PTurnover = P0TurnOver + P1Turnover + P4Turnover + P125Turnover + PITurnOver + PETurnouver + PTTurnOver + PMRPTurnover;
            // Total input tax adds the two other ref amounts from GetVATSumAmt to PTax, so
            // InputTaxBF counts once, through PTax.
            TotInputTax = PTax + InputTaxCG + InputTaxOS;

            //PI1
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS_V1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            PIT1TurnOver = (SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]) + SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"]));
            //PI4
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS_V4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            PIT4TurnOver = ((SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]) + SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"])));
            //PI125
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS_V125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            PIT125TurnOver = (SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]) + SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"]));
            //Sales
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM,
                                                         SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            // Each sales query joins several tax-type constants with + into one argument, so one
            // call returns the combined total for that group.
            S0Turnover = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_C1,
                                                         SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            S1Turnover = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);
            S1Tax = SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"]);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_C4,
                                                         SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            S4Turnover = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);
            S4Tax = SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"]);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_C125,
                                                         SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            S125Turnover = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);
            S125Tax = SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"]);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M4,
                                                         SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            SM4Turnover = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M125,
                                                         SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            SM125Turnover = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS,
                                                         SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            SETurnover = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIA_IS + SystemClass.General._SIB_IS,
                                                         SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            SITurnover = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS + SystemClass.General._SIF_IS,
                                                         SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            STTurnover = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_MRP,
                                                        SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            SMRPTurnover = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);

            // Output tax comes from the three taxed sales groups only; the 0, M, E, I, T and MRP
            // groups add turnover but no tax here.
            TotOutputTax = S1Tax + S4Tax + S125Tax;
            STurnover = S0Turnover + S1Turnover + S4Turnover + S125Turnover + SETurnover + SITurnover + STTurnover + SMRPTurnover;
            // No floor is applied, so the result is negative when input tax is higher: output 500
            // and input 800 give -300.
            NetPayableTax = TotOutputTax - TotInputTax;

            // Same tax-type sets as the PI1/PI4/PI125 queries above, but here voucher amount and
            // tax are stored as separate fields.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS_V1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            StkTrnPurchase1 = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);
            StkTrnPTax1 = SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"]);


            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS_V4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            StkTrnPurchase4 = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);
            StkTrnPTax4 = SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"]);


            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS_V125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            StkTrnPurchase125 = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);
            StkTrnPTax125 = SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"]);

            // Rounded to two places: StkTrnPurchase125 = 1000 gives 1000 * 8.5 / 100 = 85.00, and
            // 1234.56 gives 104.9376, rounded to 104.94.
            StkTrnPCreditable = Math.Round((StkTrnPurchase125 * Convert.ToDecimal(8.5)) / 100, 2);
            // Not rounded, unlike the line above: 1234.56 * 4 / 100 keeps 49.3824.
            StkTrnPNonCreditable = (StkTrnPurchase125 * 4) / 100;

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS_V1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            StkTrnSales1 = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS_V4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            StkTrnSales4 = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS_V125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            StkTrnSales125 = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);


            // The numbered totals build on each other, so order matters: Tot34 needs Tot33, and
            // Tot40 needs Tot30, Tot31, Tot34 and Tot37.
            Tot30Amt = SETurnover + SITurnover;
            Tot31Amt = StkTrnSales1 + StkTrnSales4 + StkTrnSales125;
            Tot33Amt = S1Turnover + S4Turnover + S125Turnover;
            Tot33Tax = S1Tax + S4Tax + S125Tax;
            // Tot34 is the untaxed sales turnover plus the taxed turnover already summed in Tot33.
            Tot34Amt = S0Turnover + Tot33Amt;
            Tot37Amt = SM4Turnover + SM125Turnover;

            Tot40Amt = Tot30Amt + Tot31Amt + Tot34Amt + Tot37Amt;

            // Tot41 and Tot42 copy the Tot33 figures, so a change to Tot33 flows into both.
            Tot41Amt = Tot33Amt;
            Tot42Tax = Tot33Tax;

            TotCrInputTax = InputTaxBF + P1Tax + P4Tax + P125Tax - (StkTrnPurchase1 + StkTrnPurchase4 + StkTrnPNonCreditable);

            // Fresh tables here; each one is replaced again by its service call below.
            dt1 = new DataTable();
            dt2 = new DataTable();
            dt3 = new DataTable();

            //CLEAR DATA IN RENDER
            rt57.Rows.Delete(0, rt57.Rows.Count);
            // All rows of each render table are deleted before refilling, so calling ViewData
            // again does not stack new rows under old ones.
            rtSale.Rows.Delete(0, rtSale.Rows.Count);
            rtPurchase.Rows.Delete(0, rtPurchase.Rows.Count);

            // The empty-data branches below set these cells to centred. Resetting them here
            // restores the left/right alignment when a later run finds data.
            rt57.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt57.Cells[2, 2].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt57.Cells[2, 3].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtSale.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtSale.Cells[1, 4].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtSale.Cells[1, 7].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtPurchase.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPurchase.Cells[1, 4].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPurchase.Cells[1, 7].Style.TextAlignHorz = AlignHorzEnum.Right;

            //MonthWiseDetail

            dt1 = objwsVatForms.wsGetMonthWiseDetail("SalesInvoice", "SalesDrNote", "PurchaseInvoice", "PurchaseCrNote", "", "",
                                                          SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // With no month-wise data, the else branch writes one placeholder row instead.
            if (dt1.Rows.Count > 0)              
            {
                // Data rows in rt57 start at row 2; invoice and note rows share this index, so
                // notes print straight after that month's invoices.
                _caseRowIndex = 2;
                _fromYear = SwilConvert.ToDateTime(dtpFromDate.Value).Year;
                // Walks every calendar year the range touches, then every month in it.
                while (_fromYear <= SwilConvert.ToDateTime(dtpToDate.Value).Year)
                {
                    // The first year starts at the from-month and the last year ends at the
                    // to-month; any year in between runs from 1 to 12. A range from November to
                    // February of the next year visits 11, 12, then 1, 2.
                    _fromMonth = (_fromYear == SwilConvert.ToDateTime(dtpFromDate.Value).Year) ? SwilConvert.ToDateTime(dtpFromDate.Value).Month : 1;
                    _toMonth = (_fromYear == SwilConvert.ToDateTime(dtpToDate.Value).Year) ? SwilConvert.ToDateTime(dtpToDate.Value).Month : 12;
                    for (_m = _fromMonth; _m <= _toMonth; _m++)
                    {
                        // Reset per month. It records whether the month had invoice rows, which
                        // decides below whether the first note row carries the month label.
                        _isInvoice = false;
                        _tranName = "SalesInvoice";
                        // The filter string is rebuilt for each month and type, and DefaultView
                        // then lists only the matching rows.
                        dt1.DefaultView.RowFilter = " Year = " + _fromYear + " and Month = " + _m + " and TranName ='" + _tranName + "'";
                        for (_i = 0; _i < dt1.DefaultView.Count; _i++)
                        {
                            _isInvoice = true;
                            // Only the first invoice row of a month gets the label: month name
                            // from UIGeneral.cMonth, an apostrophe and the year, padded to 16
                            // characters, then the suffix. Later rows leave column 0 blank.
                            if (_i == 0)
                            {
                                rt57.Cells[_caseRowIndex, 0].Text = (UIGeneral.cMonth((SwilConvert.ToInt16(dt1.DefaultView[_i]["Month"]))) + "'" + (dt1.DefaultView[_i]["Year"]).ToString()).PadRight(16) + "-Invoices";
                            }
                            else
                            {
                                rt57.Cells[_caseRowIndex, 0].Text = "";
                            }
                            // Columns 1-3 hold the first bill number, last bill number and voucher
                            // amount of each grouped row.
                            rt57.Cells[_caseRowIndex, 1].Text = (dt1.DefaultView[_i]["FromBillNo"]).ToString();
                            rt57.Cells[_caseRowIndex, 2].Text = (dt1.DefaultView[_i]["ToBillNo"]).ToString();
                            rt57.Cells[_caseRowIndex, 3].Text = (dt1.DefaultView[_i]["VoucherAmt"]).ToString();
                            _caseRowIndex++;
                        }

                        // Same month, now the note rows; the filter is replaced, so DefaultView no
                        // longer shows the invoice rows.
                        _tranName = "SalesDrNote";
                        dt1.DefaultView.RowFilter = " Year = " + _fromYear + " and Month = " + _m + " and TranName ='" + _tranName + "'";
                        _noteLabel = "";
                        for (_k = 0; _k < dt1.DefaultView.Count; _k++)
                        {
                            // Four branches give one outcome. The first note row gets the month
                            // label when the month had no invoices, else a 16-space label; any
                            // later row gets an empty label.
                            if (dt1.DefaultView.Count == 1 && _isInvoice == false)
                            {
                                _noteLabel = (UIGeneral.cMonth((SwilConvert.ToInt16(dt1.DefaultView[_k]["Month"]))) + "'" + (dt1.DefaultView[_k]["Year"]).ToString()).PadRight(16) + "Credit Notes";
                            }
                            else if (dt1.DefaultView.Count == 1 && _isInvoice != false)
                            {
                                _noteLabel = ("").PadRight(16) + " Dedit Notes";
                            }
                            else if (dt1.DefaultView.Count > 1 && _isInvoice != false)
                            {
                                if (_k == 0)
                                {
                                    _noteLabel = ("").PadRight(16) + " Dedit Notes";
                                }
                                else
                                {
                                    _noteLabel = "";
                                }
                            }
                            else if (dt1.DefaultView.Count > 1 && _isInvoice == false)
                            {
                                if (_k == 0)
                                {
                                    _noteLabel = (UIGeneral.cMonth((SwilConvert.ToInt16(dt1.DefaultView[_k]["Month"]))) + "'" + (dt1.DefaultView[_k]["Year"]).ToString()).PadRight(16) + " Credit Notes";
                                }
                                else
                                {
                                    _noteLabel = "";
                                }
                            }
                            // Each note row uses the next free row index, after any invoice rows
                            // of the same month.
                            rt57.Cells[_caseRowIndex, 0].Text = _noteLabel;
                            rt57.Cells[_caseRowIndex, 1].Text = (dt1.DefaultView[_k]["FromBillNo"]).ToString();
                            rt57.Cells[_caseRowIndex, 2].Text = (dt1.DefaultView[_k]["ToBillNo"]).ToString();
                            rt57.Cells[_caseRowIndex, 3].Text = (dt1.DefaultView[_k]["VoucherAmt"]).ToString();
                            _caseRowIndex++;
                        }
                    }
                    // Advancing the year after its months are done makes the month bounds above
                    // switch to 1 and 12 for any year in between.
                    _fromYear++;
                }
            }
            else
            {
                // No month-wise data: one placeholder row is written at row 2 and its text cells
                // are centred.
                BaseVATFormNew.GenerateRow(rt57, 2, "N", "", "I", "L");
                rt57.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt57.Cells[2, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt57.Cells[2, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            }




            //sales
            _srno = 1;
            // Each returned row gives Tin, BillNo, EntryDate, CatName, VoucherAmt and TaxAmt.
            // Unlike the turnover calls, this call gets the dates without .Date.
            dt2 = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote",
                       SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1), SystemClass.General.gblstrDateFormat, SystemClass.General._GROSS_SALES, 82).Tables[0];



            if (dt2.Rows.Count > 0)
            {


                foreach (DataRow dr in dt2.Rows)
                {
                    _strVatNo = (dr["Tin"]).ToString();
                    _strInvoiceNo = (dr["BillNo"]).ToString();
                    _strInvoiceDate = (dr["EntryDate"]).ToString();
                    _strPartyName = (dr["CatName"]).ToString();
                    _decInvoiceAmt = (dr["VoucherAmt"]).ToString();
                    _decVatAmt = (dr["TaxAmt"]).ToString();
                    // Both parts are parsed back from their strings and added: "1000" and "50"
                    // give "1050".
                    _decInvoiceTotAmt = SwilConvert.ToString(SwilConvert.ToDecimal(_decInvoiceAmt) + SwilConvert.ToDecimal(_decVatAmt));
                    // The target row is the bill's position in dt2 plus 2, so the first bill lands
                    // in row 2 with serial 1, the second in row 3 with serial 2.
                    BaseVATFormNew.GenerateRow(rtSale, (dr.Table.Rows.IndexOf(dr) + 2), _srno.ToString(), _strInvoiceNo, _strInvoiceDate, _strVatNo,
                                                    _strPartyName, _decInvoiceAmt, _decVatAmt, _decInvoiceTotAmt);
                    _srno++;
                }
            }
            else
            {
                // No sales bills: one placeholder row is written at row 1 and its text cells are
                // centred.
                BaseVATFormNew.GenerateRow(rtSale, 1, "N", "", "", "", "I", "", "", "L");
                rtSale.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center; ;
                rtSale.Cells[1, 4].Style.TextAlignHorz = AlignHorzEnum.Center; ;
                rtSale.Cells[1, 7].Style.TextAlignHorz = AlignHorzEnum.Center; ;
            }


            //purchase
            _srno = 1;
            // Same layout as the sales list, but the bill number and date come from the RefNo and
            // RefDate columns instead of BillNo and EntryDate.
            dt3 = objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchasrCrNote",
                       SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1), SystemClass.General.gblstrDateFormat, SystemClass.General._GROSS_PURCH, 82).Tables[0];

            if (dt3.Rows.Count > 0)
            {
                foreach (DataRow dr in dt3.Rows)
                {
                    _strVatNo = (dr["Tin"]).ToString();
                    _strInvoiceNo = (dr["RefNo"]).ToString();
                    _strInvoiceDate = (dr["RefDate"]).ToString();
                    _strPartyName = (dr["CatName"]).ToString();
                    _decInvoiceAmt = (dr["VoucherAmt"]).ToString();
                    _decVatAmt = (dr["TaxAmt"]).ToString();
                    _decInvoiceTotAmt = SwilConvert.ToString(SwilConvert.ToDecimal(_decInvoiceAmt) + SwilConvert.ToDecimal(_decVatAmt));
                    // Row placement and serial numbering follow the same rule as the sales list:
                    // position in dt3 plus 2, serial from 1.
                    BaseVATFormNew.GenerateRow(rtPurchase, (dr.Table.Rows.IndexOf(dr) + 2), _srno.ToString(), _strInvoiceNo, _strInvoiceDate, _strVatNo,
                                                    _strPartyName, _decInvoiceAmt, _decVatAmt, _decInvoiceTotAmt);
                    _srno++;
                }
            }
            else
            {
                // No purchase bills: the same placeholder row and centring as the sales list, in
                // rtPurchase.
                BaseVATFormNew.GenerateRow(rtPurchase, 1, "N", "", "", "", "I", "", "", "L");
                rtPurchase.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center; ;
                rtPurchase.Cells[1, 4].Style.TextAlignHorz = AlignHorzEnum.Center; ;
                rtPurchase.Cells[1, 7].Style.TextAlignHorz = AlignHorzEnum.Center; ;
            }






            // These last three queries store each sales set's voucher amount and tax in separate
            // fields; none of the totals above use them.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_V1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            ISTurnover1 = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);
            ISTax1 = SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"]);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_V4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            ISTurnover4 = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);
            ISTax4 = SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"]);

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_V125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            ISTurnover125 = SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]);
            ISTax125 = SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"]);

        }

    }
}
