/*
 * Keeps the payment split, the billing-head lines and the tax summary in dsInvoice consistent with
 * the transaction totals, working on Transaction[0], which must exist. blSetPaymentOptions decides
 * which of the four payment modes (cash, credit, cheque, credit card) are on from the series pay
 * mode, the transaction alias and the credit days. It then pushes the open balance into a mode
 * through SetPaymentAmt, which reruns blCalculateBalAmt around each change. blCalcBillingHead adds
 * the series' default heads and prices the percentage heads, and for non-'R' transaction types
 * hands them to objblTax and blCalculateExpressionAdj for tax. blGetTaxDetail rebuilds the
 * TaxDetail table from detail, return and billing-head rows, and SetTaxDetails merges those rows
 * per tax and posting accounts.
 */
using System;
using VelveMex;
using VelveMex.DataSets;
using GeneralClass;
using SystemClass;

namespace BL.Main
{
    internal partial class blTran: blBase
    {
        /// <summary>
        /// Sets the four payment flags and their amounts, then fills the open balance into a mode
        /// where the choice is clear. It works in three stages. First the series pay mode forces or
        /// suggests flags. Next, a fallback switches on credit or cash from CreditDays when no flag
        /// is set. Otherwise the balance goes into the single ticked mode, or is passed back
        /// through every ticked mode when the amounts exceed NetAmt. It ends with blCalculateBalAmt
        /// after all amounts are set.
        /// </summary>
        public void blSetPaymentOptions()
        {
            // Series pay mode 'R' forces credit only: the other three flags are cleared and their
            // amounts zeroed, while CreditAmt is left as it is for the balance step below.
            if (dsInvoice.Transaction[0].SeriesPayMode == 'R')
            {
                dsInvoice.Transaction[0].Cash = false;
                dsInvoice.Transaction[0].Credit = true;
                dsInvoice.Transaction[0].Cheque = false;
                dsInvoice.Transaction[0].CreditCard = false;
                dsInvoice.Transaction[0].CashAmt = 0;
                dsInvoice.Transaction[0].ChequeAmt = 0;
                dsInvoice.Transaction[0].CreditCardAmt = 0;
            }
            else if (dsInvoice.Transaction[0].SeriesPayMode == 'C')
            {
                // Mode 'C' is the mirror case: cash only, with the credit, cheque and card amounts
                // zeroed and CashAmt kept.
                dsInvoice.Transaction[0].Cash = true;
                dsInvoice.Transaction[0].Credit = false;
                dsInvoice.Transaction[0].Cheque = false;
                dsInvoice.Transaction[0].CreditCard = false;
                dsInvoice.Transaction[0].CreditAmt = 0;
                dsInvoice.Transaction[0].ChequeAmt = 0;
                dsInvoice.Transaction[0].CreditCardAmt = 0;
            }
            else if (dsInvoice.Transaction[0].SeriesPayMode == 'B' && !dsInvoice.Transaction[0].Cash
                                                                    && !dsInvoice.Transaction[0].Credit
                                                                    && !dsInvoice.Transaction[0].Cheque
                                                                    && !dsInvoice.Transaction[0].CreditCard)
            {
                // Mode 'B' leaves the choice open, so defaults apply only when no mode is ticked
                // yet; once any flag is set this block is skipped and the user's choice stands.
                // These four aliases default to credit, and Cheque and CreditCard need no clearing
                // because the outer condition already guarantees they are false.
                if (TranAlias == "SCRN" || TranAlias == "SDRN" ||
                    TranAlias == "PCRN" || TranAlias == "PDRN")
                {
                    dsInvoice.Transaction[0].Credit = true;
                    dsInvoice.Transaction[0].Cash = false;
                    dsInvoice.Transaction[0].CashAmt = 0;
                    dsInvoice.Transaction[0].ChequeAmt = 0;
                    dsInvoice.Transaction[0].CreditCardAmt = 0;
                }
                else if (TranAlias == "SPSL" || TranAlias == "PPSL" ||
                         TranAlias == "SRTN" || TranAlias == "PRTN")
                {
                    // These four aliases default to cash, with the same reasoning for the flags
                    // left untouched.
                    dsInvoice.Transaction[0].Cash = true;
                    dsInvoice.Transaction[0].Credit = false;
                    dsInvoice.Transaction[0].CreditAmt = 0;
                    dsInvoice.Transaction[0].ChequeAmt = 0;
                    dsInvoice.Transaction[0].CreditCardAmt = 0;
                }
                else
                {
                    // Any other alias decides by credit days: CreditDays of 0 gives cash and a
                    // positive value gives credit. The chosen column takes the balance, while
                    // SetPaymentAmt with false zeroes the other. A negative CreditDays sets
                    // neither flag.
                    dsInvoice.Transaction[0].Credit = (dsInvoice.Transaction[0].CreditDays > 0);
                    dsInvoice.Transaction[0].Cash = (dsInvoice.Transaction[0].CreditDays == 0);

                    SetPaymentAmt("CreditAmt", dsInvoice.Transaction[0].Credit);
                    SetPaymentAmt("CashAmt", dsInvoice.Transaction[0].Cash);
                }
            }

            // Fallback for every path that still has no mode on, such as an unknown series pay
            // mode: the same CreditDays rule picks credit or cash. Example: CreditDays 30 sets
            // Credit, clears Cash, moves the balance into CreditAmt and zeroes CashAmt.
            if (!dsInvoice.Transaction[0].Cash && !dsInvoice.Transaction[0].Credit
                && !dsInvoice.Transaction[0].Cheque && !dsInvoice.Transaction[0].CreditCard)
            {
                dsInvoice.Transaction[0].Credit = (dsInvoice.Transaction[0].CreditDays > 0);
                dsInvoice.Transaction[0].Cash = (dsInvoice.Transaction[0].CreditDays == 0);

                SetPaymentAmt("CreditAmt", dsInvoice.Transaction[0].Credit);
                SetPaymentAmt("CashAmt", dsInvoice.Transaction[0].Cash);

            }
            else
            {
                // SetCount counts the ticked modes, and SetPaymentMode keeps a letter for the last
                // one checked. The letter is used only when exactly one mode is ticked, so the
                // order of the checks does not matter.
                int SetCount = 0;
                char SetPaymentMode = ' ';
                decimal BalAmt = 0;

                if (dsInvoice.Transaction[0].Cheque)
                {
                    SetPaymentMode = 'H';
                    SetCount++;
                }
                
                if (dsInvoice.Transaction[0].CreditCard)
                {
                    SetPaymentMode = 'R';
                    SetCount++;
                }
                
                if (dsInvoice.Transaction[0].Cash)
                {
                    SetPaymentMode = 'A';
                    SetCount++;
                }

                if (dsInvoice.Transaction[0].Credit)
                {
                    SetPaymentMode = 'D';
                    SetCount++;
                }
                
                // Local remainder of NetAmt not yet covered by the four amounts. Example: NetAmt
                // 1000 with CashAmt 400 and the rest 0 gives 600.
                BalAmt = dsInvoice.Transaction[0].NetAmt - (dsInvoice.Transaction[0].CashAmt +
                                                            dsInvoice.Transaction[0].CreditAmt +
                                                            dsInvoice.Transaction[0].ChequeAmt +
                                                            dsInvoice.Transaction[0].CreditCardAmt);
                // With one ticked mode and money still uncovered, that mode takes the balance.
                // With two or more modes and a positive remainder nothing changes, so the split is
                // left as entered. Example: only Cash ticked and a remainder of 600, so
                // SetPaymentAmt adds the transaction's BalAmt to CashAmt.
                if (SetCount == 1 && BalAmt > 0)
                {
                    if (SetPaymentMode == 'H')
                    {
                        SetPaymentAmt("ChequeAmt", dsInvoice.Transaction[0].Cheque);
                    }
                    else if (SetPaymentMode == 'R')
                    {
                        SetPaymentAmt("CreditCardAmt", dsInvoice.Transaction[0].CreditCard);
                    }
                    else if (SetPaymentMode == 'A')
                    {
                        SetPaymentAmt("CashAmt", dsInvoice.Transaction[0].Cash);
                    }
                    else if (SetPaymentMode == 'D')
                    {
                        SetPaymentAmt("CreditAmt", dsInvoice.Transaction[0].Credit);
                    }
                }
                else if (BalAmt < 0)
                {
                    // Amounts exceed NetAmt, so every ticked mode goes through SetPaymentAmt in
                    // the order cash, cheque, card, credit. Each call runs blCalculateBalAmt
                    // before reading BalAmt, so a later mode is adjusted with the BalAmt left
                    // after the earlier calls. A remainder of exactly 0 falls through both
                    // branches and changes nothing.
                    if (dsInvoice.Transaction[0].Cash) 
                    { 
                        SetPaymentAmt("CashAmt", dsInvoice.Transaction[0].Cash); 
                    }
                    if (dsInvoice.Transaction[0].Cheque)
                    { 
                        SetPaymentAmt("ChequeAmt", dsInvoice.Transaction[0].Cheque);
                    }
                    if (dsInvoice.Transaction[0].CreditCard)
                    { 
                        SetPaymentAmt("CreditCardAmt", dsInvoice.Transaction[0].CreditCard);
                    }
                    if (dsInvoice.Transaction[0].Credit)
                    {
                        SetPaymentAmt("CreditAmt", dsInvoice.Transaction[0].Credit);
                    }
                }

            }

            // Runs after every branch, including those that only zeroed amounts without calling
            // SetPaymentAmt.
            blCalculateBalAmt();
        }

        /**
         * Sets the allowed payment method to the transaction.
         * 
         * Sets the balance amount to the allowed payment method
         * and sets the amount to zero to other payment mode.
         */ 
        private void SetPaymentAmt( string ColumnName, bool ColumnValue)
        {
            // Runs first because the new amount is built from Transaction[0].BalAmt, which is read
            // right after this call.
            blCalculateBalAmt();

            // Card amounts are mirrored in PaymentDtl: the first row whose Amount is above 0 gets
            // the same addition, or is zeroed when the mode is off. With no such row only the
            // transaction column changes.
            if (ColumnName == "CreditCardAmt")
            {
                drPaymentDtl[] SelectedRows = dsInvoice.PaymentDtl.GetSelectedRows("Amount>0");
                if (SelectedRows.Length>0)
                {
                    SelectedRows[0].Amount = ColumnValue ? SelectedRows[0].Amount + dsInvoice.Transaction[0].BalAmt : 0;
                }
            }

            // Writes by column name so one method serves all four amount columns; callers here
            // pass only CashAmt, CreditAmt, ChequeAmt or CreditCardAmt. Example: CashAmt 400 and
            // BalAmt 600 with the flag on gives 1000; with the flag off the column becomes 0
            // whatever the balance.
            dsInvoice.Transaction[0][ColumnName] = ColumnValue ? SwilConvert.ToDecimal(dsInvoice.Transaction[0][ColumnName]) + dsInvoice.Transaction[0].BalAmt : 0;
            // Runs again so callers and the next SetPaymentAmt call start from the updated
            // amounts.
            blCalculateBalAmt();

            // When gblboolEditSalesPayMode is on, every amount whose flag is off is cleared, so an
            // unticked mode keeps no leftover figure.
            if (gblboolEditSalesPayMode)
            {
                if (!dsInvoice.Transaction[0].Cash)
                    dsInvoice.Transaction[0].CashAmt = 0;
                if (!dsInvoice.Transaction[0].Credit)
                    dsInvoice.Transaction[0].CreditAmt = 0;
                if (!dsInvoice.Transaction[0].Cheque)
                    dsInvoice.Transaction[0].ChequeAmt = 0;
                if (!dsInvoice.Transaction[0].CreditCard)
                    dsInvoice.Transaction[0].CreditCardAmt = 0;
            }
        }

        /// <summary>
        /// Prices the billing-head rows and refreshes their totals. It first works out HeadBaseAmt.
        /// It then makes sure each default head configured for the series is present and flagged
        /// IsDefault, and sets the amount of every head with a PerRate above 0. Last, for non-'R'
        /// transaction types, it runs account tax and expression adjustment before
        /// blSetTotalForGrid. Any exception is caught and passed to GlobalError.ErrorHandling.
        /// </summary>
        public void blCalcBillingHead()
        {
            try
            {
                int DecimalRoundOf;
                drBillingHead drCurrent;
                var objblBillingHead = new dtBillingHeadDtl();
                decimal HeadBaseAmt = 0;
                // Sum of FinalAmt over heads with a PerRate whose ModeForm is not 2, taken before
                // they are repriced below, so the percentage base leaves out the old values of
                // those same heads.
                decimal NonPerRateAmt = dsInvoice.BillingHeadDtl.ComputeSum("FinalAmt", "ModeForm <> 2 And  PerRate>0");
                // For non-'R' types the base is TotalAmt less those rate-based heads. For 'R' it
                // is the cash, cheque and card amounts, leaving CreditAmt out. Example: TotalAmt
                // 5000 with a rate head whose FinalAmt is 250 gives a base of 4750.
                if (TranType != 'R')
                {
                    HeadBaseAmt = dsInvoice.Transaction[0].TotalAmt - NonPerRateAmt;
                }
                else
                {
                    HeadBaseAmt = dsInvoice.Transaction[0].CashAmt + dsInvoice.Transaction[0].ChequeAmt + dsInvoice.Transaction[0].CreditCardAmt;
                }


                long SeriesID = dsInvoice.Transaction[0].FKSeriesID;

                // Fills objblBillingHead with the heads linked to the transaction's FKSeriesID.
                GlobalConnection.GetDataTable(objblBillingHead, "uspAccountAdjDtlGetBySeriesID", "SeriesID", SeriesID);


                foreach (drBillingHead drBillingHeadRow in objblBillingHead.Rows)
                {
                    // A head already present with ModeForm not 2 is reused, so repeated calls do
                    // not add duplicate rows for the same FKBillingHeadID.
                    drBillingHead[] SelectedRows = dsInvoice.BillingHeadDtl.GetSelectedRows(
                        "ModeForm <> 2 And FKBillingHeadID = " + drBillingHeadRow.FKBillingHeadID);
                    if (SelectedRows.Length == 0)
                    {
                        // The SrNo from GetNewRow is saved and put back after CopyItemArray, so
                        // the row keeps its own serial number; it is marked Add before it is
                        // appended.
                        drCurrent = dsInvoice.BillingHeadDtl.GetNewRow();
                        long TempRow = drCurrent.SrNo;
                        General.CopyItemArray(drBillingHeadRow, drCurrent);
                        drCurrent.SrNo = TempRow;
                        drCurrent.ModeForm = (int)SystemClass.General.DetailMode.Add;
                        dsInvoice.BillingHeadDtl.AddRow(drCurrent);
                    }
                    else
                    {
                        drCurrent = SelectedRows[0];
                    }
                    
                    // Reused and newly added heads alike are flagged as defaults.
                    drCurrent.IsDefault = true;
                }

                // Every row in the table is visited, but only heads with a positive PerRate are
                // repriced; the others keep their entered amounts.
                foreach (drBillingHead dr in dsInvoice.BillingHeadDtl.Rows)
                {
                    if (dr.PerRate > 0)
                    {

                        // RoundOff heads round to whole numbers, and the others use
                        // gblintAmountRoundOfFactor decimal places. Rounding is away from zero, so
                        // 12.345 at two places becomes 12.35.
                        DecimalRoundOf = dr.RoundOff ? 0 : gblintAmountRoundOfFactor;

                        // PerRateOn 'R' treats PerRate as a fixed amount, not a percentage.
                        if (dr.PerRateOn == 'R')
                        {
                            dr.Amount = dr.PerRate;

                        }
                        else if (dr.PerRateOn == 'I')
                        {
                            // PerRateOn 'I' takes the percentage of item value. For non-'R' types
                            // that is the TotalAftDisc of detail rows plus price-difference return
                            // rows, both with ModeForm not 2; for 'R' it is the cash, cheque and
                            // card amounts. Example: items of 2000 at PerRate 5 give 100.
                            decimal TotalItemAmount=0;
                            if (TranType != 'R')
                            {
                                TotalItemAmount = SwilConvert.ToDecimal(dsInvoice.Detail.ComputeSum("TotalAftDisc", "ModeForm <> 2"));
                                TotalItemAmount += SwilConvert.ToDecimal(dsInvoice.Return.ComputeSum("TotalAftDisc", "ReturnTypeID = " + General.gblstrPriceDiffID + " And ModeForm <> 2"));
                            }
                            else
                            {
                                TotalItemAmount = dsInvoice.Transaction[0].CashAmt +
                                                  dsInvoice.Transaction[0].ChequeAmt +
                                                  dsInvoice.Transaction[0].CreditCardAmt;
                            }
                            
                            dr.Amount = Math.Round((TotalItemAmount) * (dr.PerRate) / 100, DecimalRoundOf, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // Any other PerRateOn value takes the percentage of HeadBaseAmt; for
                            // example, 4750 at 2 gives 95.
                            dr.Amount = Math.Round(HeadBaseAmt * (dr.PerRate) / 100, DecimalRoundOf, MidpointRounding.AwayFromZero);
                        }

                        // AddLess "L" makes the head a deduction, so an Amount of 95 becomes -95
                        // in GrossAmt, TotalAftDisc and FinalAmt. blCalculateExpressionAdj later
                        // rebuilds TotalAftDisc and FinalAmt from GrossAmt.
                        dr.TotalAftDisc = dr.FinalAmt = dr.GrossAmt = (dr.AddLess == "L" ? dr.Amount * -1 : dr.Amount);
                    }
                }
                // Tax on the heads and expression adjustment run only for non-'R' types; for 'R'
                // the heads keep the totals set above.
                if (TranType != 'R')
                {
                    objblTax.blCalculateAcTax(dsInvoice.BillingHeadDtl);
                    blCalculateExpressionAdj();
                }
                // Grid totals are refreshed for both kinds of transaction type.
                blSetTotalForGrid();
            }
            catch (Exception ex)
            {
                //To report error. This error message uset for developer to solve the issue.
                GlobalError.ErrorHandling("NtValid", ex, true , ex.Message, "blGeneral__blCalcBillingHead()");                
            }
        }

        /// <summary>
        /// Applies the single-row overload to every billing-head row, whatever its ModeForm. An
        /// exception stops the loop and is passed to GlobalError.ErrorHandling.
        /// </summary>
        public void blCalculateExpressionAdj()
        {
            try
            {
                foreach (drBillingHead dr in dsInvoice.BillingHeadDtl.Rows)
                {
                    blCalculateExpressionAdj(dr);
                }
            }
            catch (Exception Ex)
            {
                GlobalError.ErrorHandling("GettingData", Ex, true , Ex.Message, "blGeneral__ blCalculateExpressionAdj");
            }
        }

        /// <summary>
        /// Recomputes tax for one billing-head row and rebuilds its totals from GrossAmt. Tax is
        /// calculated only when the calc method is not 'N' and the row has both a tax and an
        /// account. Otherwise the tax, IC, SC and AdSC amounts are zeroed, while TaxableAmt and the
        /// rates keep their previous values.
        /// </summary>
        public void blCalculateExpressionAdj(drBillingHead dr)
        {
            decimal TaxAmt = 0;
            long FKTaxID = 0;
            decimal ICAmt = 0;
            decimal ICRate = 0;
            decimal GrossAmt = 0;
            decimal SCRate = 0;
            decimal AdSCRate = 0;
            decimal TaxRate = 0;
            decimal SCAmt = 0;
            decimal AdSCAmt = 0;
            decimal SCOnAmt = 0;
            decimal AdSCOnAmt = 0;
            string ErrMsg = "";

            char CalcMethod = SwilConvert.ToChar(dr["TaxCalcMethod"]);

            
            if (CalcMethod != 'N')
            {
                FKTaxID = SwilConvert.ToInt64(dr["FKTaxID"]);

                if (FKTaxID > 0 && SwilConvert.ToInt64(dr["FKAccountID"]) > 0)
                {
                    GrossAmt = SwilConvert.ToDecimal(dr["GrossAmt"]);

                    // blCalculateTaxAmt fills the IC, rate, SC and AdSC values through ref
                    // parameters, and its return value becomes TaxAmt. GrossAmt is the base passed
                    // in and is stored as TaxableAmt.
                    TaxAmt = objblTax.blCalculateTaxAmt(FKTaxID, ref ICAmt, ref TaxAmt, ref ErrMsg, ref TaxRate, GrossAmt, ref ICRate, ref SCRate, ref AdSCRate, ref SCAmt, ref AdSCAmt, ref SCOnAmt, ref AdSCOnAmt);

                    dr["TaxAmt"] = TaxAmt;
                    dr["TaxableAmt"] = GrossAmt;
                    dr["ICAmt"] = ICAmt;
                    dr["ICRate"] = ICRate;

                    dr["SCRate"] = SCRate;
                    dr["AdSCRate"] = AdSCRate;
                    dr["TaxRate"] = TaxRate;
                    dr["SCAmt"] = SCAmt;
                    dr["AdSCAmt"] = AdSCAmt;
                    dr["SCOnAmt"] = SCOnAmt;
                    dr["AdSCOnAmt"] = AdSCOnAmt;
                }
                else
                {
                    dr["TaxAmt"] = 0;
                    dr["ICAmt"] = 0;
                    dr["SCAmt"] = 0;
                    dr["AdSCAmt"] = 0;
                    dr["SCOnAmt"] = 0;
                    dr["AdSCOnAmt"] = 0;
                }
            }
            else
            {
                dr["TaxAmt"] = 0;
                dr["ICAmt"] = 0;
                dr["SCAmt"] = 0;
                dr["AdSCAmt"] = 0;
                dr["SCOnAmt"] = 0;
                dr["AdSCOnAmt"] = 0;
            }

            // Totals are rebuilt in every branch: TotalAftDisc is GrossAmt plus ICAmt, and
            // FinalAmt adds TaxAmt. Example: GrossAmt 100, ICAmt 0 and TaxAmt 12 give FinalAmt
            // 112; a deduction head with GrossAmt -95 and no tax stays -95.
            dr.TotalAftDisc = dr.GrossAmt + dr.ICAmt;
            dr.FinalAmt = dr.TotalAftDisc + dr.TaxAmt;
        }

        /// <summary>
        /// Builds the tax summary for the instance's own dsInvoice.
        /// </summary>
        public void blGetTaxDetail(bool ToModify)
        {
            blGetTaxDetail(dsInvoice, ToModify);
        }

        /// <summary>
        /// Rebuilds TaxDetail from scratch for the given dataset, whose parameter hides the field
        /// of the same name. Each qualifying row is signed by AddLess and merged through
        /// SetTaxDetails. Afterwards the table's changes are accepted and every amount is rounded.
        /// With a null TaxDetail nothing happens.
        /// </summary>
        public void blGetTaxDetail(dsPurchase dsInvoice, bool ToModify)
        {
            if (dsInvoice.TaxDetail != null)
            {
                // Cleared first so that amounts from an earlier run are not added to again.
                dsInvoice.TaxDetail.Clear();

                int AddLess = -1;

                //Tax details for Detail
                foreach (drDetail dr in dsInvoice.Detail.Rows)
                {
                    // Deleted rows and rows flagged CauseOfVirtual are left out; the rest are
                    // added with sign 1.
                    if (dr.ModeForm != (int)SystemClass.General.DetailMode.Delete && !dr.CauseOfVirtual)
                    {
                        SetTaxDetails(dsInvoice, dr, 1, false, false);
                    }
                }

                //Tax details for Return
                foreach (drDetail dr in dsInvoice.Return.Rows)
                {
                    // Return rows take their sign from the return type. gblstrReplID adds, the six
                    // listed types subtract, and any other type is skipped. The initial -1 is
                    // always overwritten before use.
                    if (dr.ModeForm != (int)SystemClass.General.DetailMode.Delete)
                    {
                        if (dr.FKReturnTypeID == gblstrReplID)
                        {
                            AddLess = 1;
                        }
                        else if (dr.FKReturnTypeID == gblstrExpiryID ||
                                dr.FKReturnTypeID == gblstrShelfExpiryID ||
                                dr.FKReturnTypeID == gblstrDamagedID ||
                                dr.FKReturnTypeID == gblstrSaleableID ||
                                dr.FKReturnTypeID == gblstrRecdShortID ||
                                dr.FKReturnTypeID == gblstrPriceDiffID)
                        {
                            AddLess = -1;
                        }
                        else
                        {
                            AddLess = 0;
                        }

                        if (AddLess != 0)
                        {
                            // IsReturn routes the amounts into the Adj columns rather than the Inv
                            // columns.
                            SetTaxDetails(dsInvoice, dr, AddLess, true, false);
                        }
                    }
                }

                // Billing heads with a tax are included only when ToModify is false; with ToModify
                // true the summary covers detail and return rows alone.
                if (!ToModify)
                {
                    foreach (drBillingHead dr in dsInvoice.BillingHeadDtl.Rows)
                    {
                        if (dr.ModeForm != (int)SystemClass.General.DetailMode.Delete && dr.FKTaxID > 0)
                        {
                            SetTaxDetails(dsInvoice, dr, 1, false, true);
                        }
                    }
                }

                //commit changes in tax detail table
                dsInvoice.TaxDetail.AcceptChanges();

                //set net amount & round off all
                foreach (drTaxDetail dr in dsInvoice.TaxDetail.Rows)
                {
                    // Rounding is applied once to the summed totals rather than to each
                    // contribution. TotalAmt is then PostingAmt plus TaxAmt; for example, 1000 and
                    // 120 give 1120.
                    dr.PostingAmt = SwilConvert.Round(dr.PostingAmt);
                    dr.TaxableAmt = SwilConvert.Round(dr.TaxableAmt);
                    dr.TaxAmt = SwilConvert.Round(dr.TaxAmt);
                    dr.SCAmt = SwilConvert.Round(dr.SCAmt);
                    dr.AdSCAmt = SwilConvert.Round(dr.AdSCAmt);
                    dr.SCOnAmt = SwilConvert.Round(dr.SCOnAmt);
                    dr.AdSCOnAmt = SwilConvert.Round(dr.AdSCOnAmt);
                    dr.InvPostingAmt = SwilConvert.Round(dr.InvPostingAmt);
                    dr.InvTaxableAmt = SwilConvert.Round(dr.InvTaxableAmt);
                    dr.InvMRPAmt = SwilConvert.Round(dr.InvMRPAmt);
                    dr.AdjPostingAmt = SwilConvert.Round(dr.AdjPostingAmt);
                    dr.AdjTaxableAmt = SwilConvert.Round(dr.AdjTaxableAmt);
                    dr.AdjMRPAmt = SwilConvert.Round(dr.AdjMRPAmt);

                    dr.TotalAmt = dr.PostingAmt + dr.TaxAmt;
                }
            }
        }

        /// <summary>
        /// Adds one source row's signed amounts into the TaxDetail row for its tax, calc method and
        /// four posting accounts, and creates that row on first use. Rows without a tax ID are
        /// ignored. The tax master found by FKTaxID supplies the default accounts, which return
        /// rows of some types replace.
        /// </summary>
        private void SetTaxDetails(dsPurchase dsInvoice, BrironexDataRow dr, int AddLess, bool IsReturn, bool IsBillingHead)
        {
            if (SwilConvert.ToInt64(dr["FKTaxID"]) > 0)
            {
                // Called before the master row is looked up in General.gbldsTax.
                objblTax.blGetAllTaxForList();

                long PostingAc, TaxPostAccID, SCPostAccID, AdSCPostAccID;
                drTaxMaster drTaxMaster = (drTaxMaster)General.gbldsTax.Tables[0].Rows.Find(SwilConvert.ToInt64(dr["FKTaxID"]));

                // A billing head posts to its own account; other rows post to the tax master's
                // FKSPPostAccID.
                if (IsBillingHead)
                {
                    PostingAc = SwilConvert.ToInt64(dr["FKAccountID"]);
                }
                else
                {
                    PostingAc = drTaxMaster.FKSPPostAccID;
                }

                TaxPostAccID = drTaxMaster.FKTPostAccID;
                // An SC or AdSC account of 0 falls back to the tax posting account.
                SCPostAccID = (drTaxMaster.FKSCPostAccID == 0 ? TaxPostAccID : drTaxMaster.FKSCPostAccID);
                AdSCPostAccID = (drTaxMaster.FKAdSCPostAccID == 0 ? TaxPostAccID : drTaxMaster.FKAdSCPostAccID);
                // For calc methods 'R' and 'N' all four accounts collapse to one posting account.
                // When the row's table has a ReturnTypeID column, the gblstrSaleableID and
                // gblstrRecdShortID types use FKRPostAccID, and the expiry, shelf-expiry and
                // damaged types use FKCPostAccID, each only when non-zero. Other return types keep
                // the separate accounts chosen above.
                if (SwilConvert.ToChar(dr["TaxCalcMethod"]) == 'R' || SwilConvert.ToChar(dr["TaxCalcMethod"]) == 'N')
                {
                    if (dr.Table.Columns.Contains("ReturnTypeID") )
                    {
                        if (SwilConvert.ToInt64(dr["ReturnTypeID"]) == gblstrSaleableID ||
                            SwilConvert.ToInt64(dr["ReturnTypeID"]) == gblstrRecdShortID)
                        {
                            if (drTaxMaster.FKRPostAccID != 0)
                                PostingAc = drTaxMaster.FKRPostAccID;

                            TaxPostAccID = PostingAc;
                            SCPostAccID = PostingAc;
                            AdSCPostAccID = PostingAc;
                        }
                        else if (SwilConvert.ToInt64(dr["ReturnTypeID"]) == gblstrExpiryID ||
                            SwilConvert.ToInt64(dr["ReturnTypeID"]) == gblstrShelfExpiryID ||
                            SwilConvert.ToInt64(dr["ReturnTypeID"]) == gblstrDamagedID)
                        {
                            if (drTaxMaster.FKCPostAccID != 0)
                                PostingAc = drTaxMaster.FKCPostAccID;

                            TaxPostAccID = PostingAc;
                            SCPostAccID = PostingAc;
                            AdSCPostAccID = PostingAc;
                        }
                    }
                    else
                    {
                        // Without a ReturnTypeID column every account collapses to PostingAc.
                        TaxPostAccID = PostingAc;
                        SCPostAccID = PostingAc;
                        AdSCPostAccID = PostingAc;
                    }
                }
                
                // These six values form the grouping key: source rows that agree on all of them
                // share one TaxDetail row.
                object[] SearchCriteria = new object[6] { SwilConvert.ToInt64(dr["FKTaxID"]), SwilConvert.ToChar(dr["TaxCalcMethod"]),
                                    PostingAc,TaxPostAccID,SCPostAccID,AdSCPostAccID};

                drTaxDetail drRow = dsInvoice.TaxDetail.Find(SearchCriteria);

                if (drRow == null)
                {
                    // First contribution for this key: descriptive fields and rates are copied
                    // from the source row. Later rows with the same key only add amounts, so their
                    // rates are not compared.
                    drRow = dsInvoice.TaxDetail.GetNewRow();
                    drRow.FKTaxID = SwilConvert.ToInt64(dr["FKTaxID"]);
                    drRow.TaxCode = SwilConvert.ToString(dr["TaxCode"]);
                    drRow.TaxRate = SwilConvert.ToDecimal(dr["TaxRate"]);
                    drRow.SCRate = SwilConvert.ToDecimal(dr["SCRate"]);
                    drRow.AdSCRate = SwilConvert.ToDecimal(dr["AdSCRate"]); 
                    // Every amount is multiplied by AddLess, so returns with -1 reduce the totals.
                    // Return rows fill the Adj columns and other rows the Inv columns, while
                    // billing heads get no InvMRPAmt.
                    drRow.PostingAmt = AddLess * SwilConvert.ToDecimal(dr["TotalAftDisc"]);
                    
                    if (IsReturn)
                    {
                        drRow.AdjPostingAmt = AddLess * SwilConvert.ToDecimal(dr["TotalAftDisc"]);
                        drRow.AdjMRPAmt = AddLess * SwilConvert.ToDecimal(dr["MRPAmount"]);
                    }
                    else
                    {
                        drRow.InvPostingAmt = AddLess * SwilConvert.ToDecimal(dr["TotalAftDisc"]);
                        if(!IsBillingHead)
                            drRow.InvMRPAmt = AddLess * SwilConvert.ToDecimal(dr["MRPAmount"]);
                    }
                    // Method 'T' keeps the tax figures in their own columns, 'R' folds TaxAmt into
                    // the posting amounts, and any other method posts TotalAftDisc only. Example:
                    // AddLess -1, TotalAftDisc 500 and TaxAmt 60 under 'R' give PostingAmt -560.
                    if (SwilConvert.ToChar(dr["TaxCalcMethod"]) == 'T')
                    {
                        drRow.TaxableAmt = AddLess * SwilConvert.ToDecimal(dr["TaxableAmt"]);
                        drRow.TaxAmt = AddLess * SwilConvert.ToDecimal(dr["TaxAmt"]);
                        drRow.SCAmt = AddLess * SwilConvert.ToDecimal(dr["SCAmt"]);
                        drRow.AdSCAmt = AddLess * SwilConvert.ToDecimal(dr["AdSCAmt"]);
                        drRow.SCOnAmt = AddLess * SwilConvert.ToDecimal(dr["SCOnAmt"]);
                        drRow.AdSCOnAmt = AddLess * SwilConvert.ToDecimal(dr["AdSCOnAmt"]);

                        if (IsReturn)
                            drRow.AdjTaxableAmt = AddLess * SwilConvert.ToDecimal(dr["TaxableAmt"]);
                        else
                            drRow.InvTaxableAmt = AddLess * SwilConvert.ToDecimal(dr["TaxableAmt"]);
                    }
                    else if (SwilConvert.ToChar(dr["TaxCalcMethod"]) == 'R')
                    {
                        drRow.PostingAmt += AddLess * SwilConvert.ToDecimal(dr["TaxAmt"]);

                        if (IsReturn)
                            drRow.AdjPostingAmt += AddLess * SwilConvert.ToDecimal(dr["TaxAmt"]);
                        else
                            drRow.InvPostingAmt += AddLess * SwilConvert.ToDecimal(dr["TaxAmt"]);
                    }
                    drRow.TaxCalcMethod = SwilConvert.ToChar(dr["TaxCalcMethod"]);
                    drRow.TaxCalcMethodDesc = SwilConvert.ToString(dr["TaxCalcMethodDesc"]);
                    // NewFKTaxID and NewTaxCode start equal to the row's own tax ID and code.
                    drRow.NewFKTaxID = SwilConvert.ToInt64(dr["FKTaxID"]);
                    drRow.NewTaxCode = SwilConvert.ToString(dr["TaxCode"]);

                    // Stores the same four accounts that formed the search key.
                    drRow.FKSPPostAccID = PostingAc;
                    drRow.FKTPostAccID = TaxPostAccID;
                    drRow.FKSCPostAccID = SCPostAccID;
                    drRow.FKAdSCPostAccID = AdSCPostAccID;

                    dsInvoice.TaxDetail.AddRow(drRow);
                }
                else
                {
                    // Repeat contribution: the same signed sums as above are added to the existing
                    // row, and its descriptive fields and rates stay as the first row set them.
                    drRow.PostingAmt += AddLess * SwilConvert.ToDecimal(dr["TotalAftDisc"]);

                    if (IsReturn)
                    {
                        drRow.AdjPostingAmt += AddLess * SwilConvert.ToDecimal(dr["TotalAftDisc"]);
                        drRow.AdjMRPAmt += AddLess * SwilConvert.ToDecimal(dr["MRPAmount"]);
                    }
                    else
                    {
                        drRow.InvPostingAmt += AddLess * SwilConvert.ToDecimal(dr["TotalAftDisc"]);
                        if (!IsBillingHead)
                            drRow.InvMRPAmt += AddLess * SwilConvert.ToDecimal(dr["MRPAmount"]);
                    }
                    // Same split by calc method as for a new row, now added onto the running
                    // totals.
                    if (SwilConvert.ToChar(dr["TaxCalcMethod"]) == 'T')
                    {
                        drRow.TaxableAmt += AddLess * SwilConvert.ToDecimal(dr["TaxableAmt"]);
                        drRow.TaxAmt += AddLess * SwilConvert.ToDecimal(dr["TaxAmt"]);
                        drRow.SCAmt += AddLess * SwilConvert.ToDecimal(dr["SCAmt"]);
                        drRow.AdSCAmt += AddLess * SwilConvert.ToDecimal(dr["AdSCAmt"]);
                        drRow.SCOnAmt += AddLess * SwilConvert.ToDecimal(dr["SCOnAmt"]);
                        drRow.AdSCOnAmt += AddLess * SwilConvert.ToDecimal(dr["AdSCOnAmt"]);
                        if (IsReturn)
                            drRow.AdjTaxableAmt += AddLess * SwilConvert.ToDecimal(dr["TaxableAmt"]);
                        else
                            drRow.InvTaxableAmt += AddLess * SwilConvert.ToDecimal(dr["TaxableAmt"]);
                    }
                    else if (SwilConvert.ToChar(dr["TaxCalcMethod"]) == 'R')
                    {
                        drRow.PostingAmt += AddLess * SwilConvert.ToDecimal(dr["TaxAmt"]);

                        if (IsReturn)
                            drRow.AdjPostingAmt += AddLess * SwilConvert.ToDecimal(dr["TaxAmt"]);
                        else
                            drRow.InvPostingAmt += AddLess * SwilConvert.ToDecimal(dr["TaxAmt"]);
                    }
                }
            }
        }
    }
}
