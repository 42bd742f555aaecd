/*
 * Computes a transaction's header totals from its line tables and writes them into the first
 * Transaction row. The line tables are Detail, Return, BillingHeadDtl, AdvanceAdj and
 * AdjustmentsHdr. blSetTotalForGrid is the main path. It sums gross, discount and tax columns and
 * nets returns of the listed return types against replacement returns. It then applies cash
 * discount, freight and round-off to reach NetAmt, calls blSetTotalForAdj and blCalculateBalAmt,
 * and may send a text line to a file and a serial display. Its own sums read its dsInvoice
 * parameter, while the parameterless methods read the class member dsInvoice. blCalcBalNRefund
 * splits the gap between NetAmt and the payments into a balance due or a refund.
 */
using System;
using GeneralClass;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using VelveMex.DataSets;
using System.Data.SqlClient;
using Microsoft.Win32;


namespace BL.Main
{
    partial class blTran : blBase
    {
        /// <summary>
        /// Fills every total field of Transaction[0], so that row must exist. The helpers it calls
        /// (blSetCashDiscount, blSetTotalForAdj, blCalculateBalAmt) take no argument and work on
        /// the member dsInvoice, not on this parameter.
        /// </summary>
        public void blSetTotalForGrid(dsPurchase dsInvoice)
        {
            // Every sum in this method counts only rows whose ModeForm is not 2. Detail and Return
            // sums also need CauseOfVirtual to be null or 0, while BillingHeadDtl rows are
            // filtered on ModeForm alone.
            dsInvoice.Transaction[0].InvGrossAmt = dsInvoice.Detail.ComputeSum("GrossAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0");
            dsInvoice.Transaction[0].InvTradeDisc = dsInvoice.Detail.ComputeSum("TradeDiscAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0");
            dsInvoice.Transaction[0].InvSchemeDisc = dsInvoice.Detail.ComputeSum("SchemeDiscAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0");
            dsInvoice.Transaction[0].InvLotDisc = dsInvoice.Detail.ComputeSum("LotDisc", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0");
            // Adjustment is returns of the six listed return types minus replacement returns. For
            // example, listed returns of 200 and replacements of 80 give AdjGrossAmt 120. The
            // three discount adjustments below follow the same pattern.
            dsInvoice.Transaction[0].AdjGrossAmt = dsInvoice.Return.ComputeSum("GrossAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID in("
                                                    + gblstrExpiryID + "," + gblstrShelfExpiryID + "," + gblstrDamagedID + "," + gblstrSaleableID + "," + gblstrRecdShortID + "," + gblstrPriceDiffID + ")")
                                                    - dsInvoice.Return.ComputeSum("GrossAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID = " + gblstrReplID);

            dsInvoice.Transaction[0].AdjTradeDisc = dsInvoice.Return.ComputeSum("TradeDiscAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID in("
                                                     + gblstrExpiryID + "," + gblstrShelfExpiryID + "," + gblstrDamagedID + "," + gblstrSaleableID + "," + gblstrRecdShortID + "," + gblstrPriceDiffID + ")")
                                                    - dsInvoice.Return.ComputeSum("TradeDiscAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID = " + gblstrReplID);

            dsInvoice.Transaction[0].AdjSchemeDisc = dsInvoice.Return.ComputeSum("SchemeDiscAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID in("
                                                    + gblstrExpiryID + "," + gblstrShelfExpiryID + "," + gblstrDamagedID + "," + gblstrSaleableID + "," + gblstrRecdShortID + "," + gblstrPriceDiffID + ")")
                                                    - dsInvoice.Return.ComputeSum("SchemeDiscAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID = " + gblstrReplID);

            dsInvoice.Transaction[0].AdjLotDisc = dsInvoice.Return.ComputeSum("LotDisc", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID in("
                                                    + gblstrExpiryID + "," + gblstrShelfExpiryID + "," + gblstrDamagedID + "," + gblstrSaleableID + "," + gblstrRecdShortID + "," + gblstrPriceDiffID + ")")
                                                    - dsInvoice.Return.ComputeSum("LotDisc", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID = " + gblstrReplID);

            dsInvoice.Transaction[0].BHGrossAmt = dsInvoice.BillingHeadDtl.ComputeSum("GrossAmt", " ModeForm <> 2");
            // Worked example: InvGrossAmt 1000, BHGrossAmt 50 and AdjGrossAmt 120 give GrossAmt
            // 930. Billing-head rows add to the gross amount but have no discount adjustment
            // counterpart in the lines below.
            dsInvoice.Transaction[0].GrossAmt = SwilConvert.Round(dsInvoice.Transaction[0].InvGrossAmt + dsInvoice.Transaction[0].BHGrossAmt - dsInvoice.Transaction[0].AdjGrossAmt);
            dsInvoice.Transaction[0].TradeDisc = SwilConvert.Round(dsInvoice.Transaction[0].InvTradeDisc - dsInvoice.Transaction[0].AdjTradeDisc);
            dsInvoice.Transaction[0].SchemeDisc = SwilConvert.Round(dsInvoice.Transaction[0].InvSchemeDisc - dsInvoice.Transaction[0].AdjSchemeDisc);
            dsInvoice.Transaction[0].LotDisc = SwilConvert.Round(dsInvoice.Transaction[0].InvLotDisc - dsInvoice.Transaction[0].AdjLotDisc);
            // Summed from the three already rounded discounts, so TotalDisc is not rounded again.
            dsInvoice.Transaction[0].TotalDisc = dsInvoice.Transaction[0].TradeDisc + dsInvoice.Transaction[0].SchemeDisc + dsInvoice.Transaction[0].LotDisc;

            decimal decTotal;
            decimal decReturnTotal = 0;
            decimal decReplTaxAmt = 0;
            decimal decInvTaxAmt = 0;
            decimal decReplACAmt = 0;
            decimal decInvACAmt = 0;
            decimal decReplAdACAmt = 0;
            decimal decInvAdACAmt = 0;
            // decTotal gathers the after-discount value of lines, replacement returns and billing
            // heads. Only tax rows with TaxCalcMethod 'R' are folded in here; 'T' taxes are
            // gathered separately below and added at the end.
            decTotal = dsInvoice.Detail.ComputeSum("TotalAftDisc", "ModeForm<>2 And IsNull(CauseOfVirtual,0)=0");
            // Replacement returns are matched here on FKReturnTypeID, while the other Return
            // filters in this method use ReturnTypeID.
            decTotal += dsInvoice.Return.ComputeSum("TotalAftDisc", "ModeForm<>2 And IsNull(CauseOfVirtual,0)=0 And FKReturnTypeID =" + gblstrReplID);
            decTotal += dsInvoice.Detail.ComputeSum("TaxAmt", "ModeForm<>2 And IsNull(CauseOfVirtual,0)=0 And TaxCalcMethod='R'");
            decTotal += dsInvoice.BillingHeadDtl.ComputeSum("TotalAftDisc", "ModeForm<>2 ");
            decTotal += dsInvoice.BillingHeadDtl.ComputeSum("TaxAmt", "ModeForm<>2 And TaxCalcMethod='R'");

            // Value of the listed return types, plus their 'R' tax, is taken off decTotal.
            decReturnTotal = dsInvoice.Return.ComputeSum("TotalAftDisc", "ModeForm<>2 And IsNull(CauseOfVirtual,0)=0 And ReturnTypeID in ("
                + gblstrExpiryID + "," + gblstrShelfExpiryID + "," + gblstrDamagedID + "," + gblstrSaleableID + "," + gblstrRecdShortID + "," + gblstrPriceDiffID + ")");
            decReturnTotal += dsInvoice.Return.ComputeSum("TaxAmt", "ModeForm<>2 And IsNull(CauseOfVirtual,0)=0 And TaxCalcMethod='R' And ReturnTypeID in ("
                + gblstrExpiryID + "," + gblstrShelfExpiryID + "," + gblstrDamagedID + "," + gblstrSaleableID + "," + gblstrRecdShortID + "," + gblstrPriceDiffID + ")");
            decTotal -= decReturnTotal;

            // 'T' tax is gathered from lines, replacement returns and billing heads, then reduced
            // by the 'T' tax on listed returns. The result is stored as the transaction's TaxAmt.
            decReplTaxAmt = dsInvoice.Detail.ComputeSum("TaxAmt", "TaxCalcMethod='T' And ModeForm<>2 And IsNull(CauseOfVirtual,0)=0");
            decReplTaxAmt += dsInvoice.Return.ComputeSum("TaxAmt", "TaxCalcMethod='T' And ModeForm<>2 And IsNull(CauseOfVirtual,0)=0 And ReturnTypeID =" + gblstrReplID);
            decReplTaxAmt += dsInvoice.BillingHeadDtl.ComputeSum("TaxAmt", "TaxCalcMethod='T' And ModeForm<>2");

            decInvTaxAmt = dsInvoice.Return.ComputeSum("TaxAmt", "TaxCalcMethod='T' And ModeForm<>2 And IsNull(CauseOfVirtual,0)=0 And ReturnTypeID in ("
                + gblstrExpiryID + "," + gblstrShelfExpiryID + "," + gblstrDamagedID + "," + gblstrSaleableID + "," + gblstrRecdShortID + "," + gblstrPriceDiffID + ")");
            decReplTaxAmt -= decInvTaxAmt;

            // SCAmt is netted the same way as the 'T' tax: lines, replacement returns and billing
            // heads, minus listed returns.
            decReplACAmt = dsInvoice.Detail.ComputeSum("SCAmt", "TaxCalcMethod='T' And ModeForm<>2 And IsNull(CauseOfVirtual,0)=0");
            decReplACAmt += dsInvoice.Return.ComputeSum("SCAmt", "TaxCalcMethod='T' And ModeForm<>2 And IsNull(CauseOfVirtual,0)=0 And ReturnTypeID =" + gblstrReplID);
            decReplACAmt += dsInvoice.BillingHeadDtl.ComputeSum("SCAmt", "TaxCalcMethod='T' And ModeForm<>2");

            decInvACAmt = dsInvoice.Return.ComputeSum("SCAmt", "TaxCalcMethod='T' And ModeForm<>2 And IsNull(CauseOfVirtual,0)=0 And ReturnTypeID in ("
                + gblstrExpiryID + "," + gblstrShelfExpiryID + "," + gblstrDamagedID + "," + gblstrSaleableID + "," + gblstrRecdShortID + "," + gblstrPriceDiffID + ")");
            decReplACAmt -= decInvACAmt;


            // AdSCAmt uses the same netting as SCAmt and is also limited to TaxCalcMethod 'T'
            // rows.
            decReplAdACAmt = dsInvoice.Detail.ComputeSum("AdSCAmt", "TaxCalcMethod='T' And ModeForm<>2 And IsNull(CauseOfVirtual,0)=0");
            decReplAdACAmt += dsInvoice.Return.ComputeSum("AdSCAmt", "TaxCalcMethod='T' And ModeForm<>2 And IsNull(CauseOfVirtual,0)=0 And ReturnTypeID =" + gblstrReplID);
            decReplAdACAmt += dsInvoice.BillingHeadDtl.ComputeSum("AdSCAmt", "TaxCalcMethod='T' And ModeForm<>2");

            decInvAdACAmt = dsInvoice.Return.ComputeSum("AdSCAmt", "TaxCalcMethod='T' And ModeForm<>2 And IsNull(CauseOfVirtual,0)=0 And ReturnTypeID in ("
                + gblstrExpiryID + "," + gblstrShelfExpiryID + "," + gblstrDamagedID + "," + gblstrSaleableID + "," + gblstrRecdShortID + "," + gblstrPriceDiffID + ")");
            decReplAdACAmt -= decInvAdACAmt;

            dsInvoice.Transaction[0].TaxAmt = decReplTaxAmt;

            dsInvoice.Transaction[0].SCAmt = decReplACAmt;

            dsInvoice.Transaction[0].AdSCAmt = decReplAdACAmt;
            SwilConvert.Round(dsInvoice.BillingHeadDtl.ComputeSum("FinalAmt", "ModeForm<>2 And IsNUll(FKTaxID,0)=0"));
            dsInvoice.Transaction[0].InvTotalAmt = dsInvoice.Detail.ComputeSum("FinalAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0");
            // Adds the 'T' tax to decTotal, which already holds the 'R' tax. Each tax row
            // therefore enters TotalAmt once, whichever method it uses.
            dsInvoice.Transaction[0].TotalAmt = decTotal + decReplTaxAmt;
            // For these two transaction aliases, TotalAmt and ReturnAmt are rebuilt from
            // TotalAftDisc. This replaces the tax-inclusive total set just above.
            if (TranAlias == "SGRN" || TranAlias == "PGRN")
            {
                dsInvoice.Transaction[0].ReturnAmt = SwilConvert.Round(dsInvoice.Return.ComputeSum("TotalAftDisc", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID in("
                                                        + gblstrExpiryID + "," + gblstrShelfExpiryID + "," + gblstrDamagedID + "," + gblstrSaleableID + "," + gblstrRecdShortID + "," + gblstrPriceDiffID + ")"));
                dsInvoice.Transaction[0].TotalAmt = SwilConvert.Round(dsInvoice.Detail.ComputeSum("TotalAftDisc", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0"));
            }
            else
            {
                // For other aliases, the listed returns are valued at FinalAmt and TotalAmt keeps
                // the tax-inclusive figure.
                dsInvoice.Transaction[0].ReturnAmt = dsInvoice.Return.ComputeSum("FinalAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID in("
                                                        + gblstrExpiryID + "," + gblstrShelfExpiryID + "," + gblstrDamagedID + "," + gblstrSaleableID + "," + gblstrRecdShortID + "," + gblstrPriceDiffID + ")");
            }
            dsInvoice.Transaction[0].ReplAmt = dsInvoice.Return.ComputeSum("FinalAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID = " + gblstrReplID);
            // MRP returns and MRP replacements use their own return type IDs. They feed neither
            // AdjAmt nor NetAmt here.
            dsInvoice.Transaction[0].MRPReturnAmt = dsInvoice.Return.ComputeSum("FinalAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID in("
                                                        + gblstrMRPExpiryID + "," + gblstrMRPDamagedID + "," + gblstrMRPSaleableID + ")");
            dsInvoice.Transaction[0].MRPReplAmt = dsInvoice.Return.ComputeSum("FinalAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID = " + SystemClass.General.gblstrMRPReplID);

            // AdjAmt is the net return after replacements. For example, a ReturnAmt of 300 and a
            // ReplAmt of 120 give an AdjAmt of 180.
            dsInvoice.Transaction[0].AdjAmt = dsInvoice.Transaction[0].ReturnAmt - dsInvoice.Transaction[0].ReplAmt;
            // blSetCashDiscount also stores CashDiscAmt on the member's Transaction row before its
            // value is taken off here. OtherAdjAmt is used as it already stands on the row.
            dsInvoice.Transaction[0].NetAmt = SwilConvert.Round(dsInvoice.Transaction[0].TotalAmt + dsInvoice.Transaction[0].OtherAdjAmt - blSetCashDiscount());
            // Freight changes NetAmt only when it is positive and FreightType is exactly one of
            // the two strings. Any other type leaves NetAmt unchanged.
            if (dsInvoice.Transaction[0].FreightAmt > 0)
            {
                if (dsInvoice.Transaction[0].FreightType == "FOB_Paid(Add)")
                {
                    dsInvoice.Transaction[0].NetAmt = dsInvoice.Transaction[0].NetAmt + dsInvoice.Transaction[0].FreightAmt;
                }
                if (dsInvoice.Transaction[0].FreightType == "FOR_To_Pay(Less)")
                {
                    dsInvoice.Transaction[0].NetAmt = dsInvoice.Transaction[0].NetAmt - dsInvoice.Transaction[0].FreightAmt;
                }
            }
            if (dsInvoice.Transaction[0].RoundOff)
            {
                // RoundOfDiff is the rounded NetAmt minus the raw one, with halves going away from
                // zero. For example, 1234.50 becomes 1235 with a diff of 0.50, and 1234.49 becomes
                // 1234 with a diff of -0.49.
                dsInvoice.Transaction[0].RoundOfDiff = SwilConvert.Round(SwilConvert.ToDecimal(Math.Round(dsInvoice.Transaction[0].NetAmt, 0, MidpointRounding.AwayFromZero)) - dsInvoice.Transaction[0].NetAmt);
                dsInvoice.Transaction[0].NetAmt = Math.Round(dsInvoice.Transaction[0].NetAmt, 0, MidpointRounding.AwayFromZero);
            }
            dsInvoice.Transaction[0].ICAmt = dsInvoice.Detail.ComputeSum("ICAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0") + dsInvoice.BillingHeadDtl.ComputeSum("ICAmt", " ModeForm <> 2 ");
            dsInvoice.Transaction[0].ExciseAmt = dsInvoice.Detail.ComputeSum("ExciseAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0");
            // The adjustment totals are set before AcceptChanges, so they are accepted with the
            // rest of the row. blCalculateBalAmt runs last because it reads the final NetAmt.
            blSetTotalForAdj();
            dsInvoice.Transaction[0].AcceptChanges();
            blCalculateBalAmt();

            // A non-empty DisplayExpression sends a fixed-width line to a file and a serial
            // display. The line is the product name padded to DisplayLengthArr[0], then the
            // evaluated amount padded to DisplayLengthArr[1].
            if (DisplayExpression != "")
            {
                string displayText = "";
                // Lines with a positive FKLinkedProdID are skipped. Sorting by SrNo descending
                // makes dr[0] the line with the highest serial number. With no such line, the name
                // part is all spaces.
                drDetail[] dr = dsInvoice.Detail.GetSelectedRows("ModeForm<>2 And IsNull(FKLinkedProdID,0)<=0", "SrNo Desc");
                if (dr.Length > 0)
                {
                    displayText = dr[0].NameToDisplay;
                }
                if (displayText.Length > SwilConvert.ToInt32(DisplayLengthArr[0]))
                {
                    displayText = displayText.Substring(0, SwilConvert.ToInt32(DisplayLengthArr[0]));
                }
                // Example: a width of 20 and the name Widget give Widget followed by 14 spaces. A
                // longer name is cut to 20 characters first.
                displayText = displayText.PadRight(SwilConvert.ToInt32(DisplayLengthArr[0]), ' ');
                string amt = SystemClass.General.EvaluateExpression(DisplayExpression, dsInvoice.Transaction[0]);
                if (amt.Length > SwilConvert.ToInt32(DisplayLengthArr[1]))
                {
                    amt = amt.Substring(0, SwilConvert.ToInt32(DisplayLengthArr[1]));
                }
                amt = amt.PadRight(SwilConvert.ToInt32(DisplayLengthArr[1]), ' ');
                displayText = displayText + amt;
                // The file append and the port write share one try block, so a failure writing the
                // file skips the port write. Any exception in either is ignored.
                SerialPort COMPort = GetSerialPort();
                try
                {
                    if (!File.Exists(SystemClass.General.gblstrExecutableDir + "\\OutputString.txt"))
                    {
                        FileStream fs = File.Create(SystemClass.General.gblstrExecutableDir + "\\OutputString.txt");
                        fs.Close();
                    }
                    StreamWriter sw1 = File.AppendText(SystemClass.General.gblstrExecutableDir + "\\OutputString.txt");
                    sw1.Write(displayText);
                    sw1.Close();

                    COMPort.PortName = DisplayPort;
                    COMPort.Open();
                    COMPort.Write(displayText);
                }
                catch
                {
                }
                finally
                {
                    // The port is closed whether or not the write succeeded, but only if Open got
                    // far enough to open it.
                    if (COMPort.IsOpen)
                    {
                        COMPort.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Copies three sums onto the member's Transaction row: billing-head FinalAmt as
        /// AddLessAmt, the AdvanceAdj sum as AdvanceAdjAmt and the AdjustmentsHdr AmountCrDr sum as
        /// AdjPostAmt.
        /// </summary>
        public void blSetTotalForAdj()
        {
            dsInvoice.Transaction[0].AddLessAmt = dsInvoice.BillingHeadDtl.ComputeSum("FinalAmt", "ModeForm <> 2");
            dsInvoice.Transaction[0].AdvanceAdjAmt = dsInvoice.AdvanceAdj.ComputeSum("Amount)+Sum(Interest", "ModeForm <> 2");
            dsInvoice.Transaction[0].AdjPostAmt = dsInvoice.AdjustmentsHdr.ComputeSum("AmountCrDr", "ModeForm <> 2");
        }
        public decimal blSetCashDiscount()
        {
            decimal ChequeDisc = 0;
            decimal ReplDisc = 0;
            decimal InvDisc = 0;
            decimal decInvReplAmt=0;
            decimal decReturnAmt = 0;
            decimal decReturnTDiscAmt = 0;

            try
            {
                // ReplDisc is the tax-inclusive base: line and replacement-return FinalAmt minus
                // the FinalAmt of the listed returns.
                decInvReplAmt = dsInvoice.Detail.ComputeSum("FinalAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0") + dsInvoice.Return.ComputeSum("FinalAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID = " + gblstrReplID);

                decReturnAmt = dsInvoice.Return.ComputeSum("FinalAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID in("
                                                            + gblstrExpiryID + "," + gblstrShelfExpiryID + "," + gblstrDamagedID + "," + gblstrSaleableID + "," + gblstrRecdShortID + "," + gblstrPriceDiffID + ")");
                ReplDisc = decInvReplAmt - decReturnAmt;

                // InvDisc is the same netting on TotalAftDisc, a base without tax. decReturnAmt is
                // reused here for the listed-return value.
                decReturnTDiscAmt = dsInvoice.Detail.ComputeSum("TotalAftDisc", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0") + dsInvoice.Return.ComputeSum("TotalAftDisc", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID = " + gblstrReplID);

                decReturnAmt = dsInvoice.Return.ComputeSum("TotalAftDisc", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID in("
                                                            + gblstrExpiryID + "," + gblstrShelfExpiryID + "," + gblstrDamagedID + "," + gblstrSaleableID + "," + gblstrRecdShortID + "," + gblstrPriceDiffID + ")");
                InvDisc = decReturnTDiscAmt - decReturnAmt;

                if (dsInvoice.Transaction[0].CashDisc > 0)
                {
                    ChequeDisc = dsInvoice.Transaction[0].CashDisc;
                    if (dsInvoice.Transaction[0].CashDiscType == "I")
                    {
                        ChequeDisc = (InvDisc * ChequeDisc) / 100;
                    }
                    else if (dsInvoice.Transaction[0].CashDiscType == "N")
                    {
                        ChequeDisc = (ReplDisc * ChequeDisc) / 100;
                    }
                }
                dsInvoice.Transaction[0].CashDiscAmt = SwilConvert.Round(ChequeDisc);
                return dsInvoice.Transaction[0].CashDiscAmt;
            }
            catch (Exception ex)
            {
                // After an error, the method returns whatever ChequeDisc held at that point and
                // leaves CashDiscAmt unchanged.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmPurchaseOrder_SetCashDiscount()");
                return ChequeDisc;
            }
        }
        /// <summary>
        /// BalAmt is NetAmt minus the cash, credit, cheque and credit-card amounts. It goes
        /// negative on overpayment, because refunds are handled only by blCalcBalNRefund.
        /// </summary>
        public void blCalculateBalAmt()
        {
            dsInvoice.Transaction[0].BalAmt = dsInvoice.Transaction[0].NetAmt - (dsInvoice.Transaction[0].CashAmt
                                            + dsInvoice.Transaction[0].CreditAmt + dsInvoice.Transaction[0].ChequeAmt
                                            + dsInvoice.Transaction[0].CreditCardAmt);
        }
        public void blCalcBalNRefund(bool FromPayDtl)
        {
            decimal decAmt;
            if (FromPayDtl)
            {
                // From the payment details, the PaymentDtl rows stand in for CreditCardAmt, which
                // is left out of this sum. The else branch counts CreditCardAmt instead of
                // PaymentDtl.
                decAmt = dsInvoice.PaymentDtl.ComputeSum("Amount", "");
                decAmt = decAmt + dsInvoice.Transaction[0].CashAmt + dsInvoice.Transaction[0].CreditAmt + dsInvoice.Transaction[0].ChequeAmt;
            }
            else
            {
                decAmt = dsInvoice.Transaction[0].CashAmt + dsInvoice.Transaction[0].CreditAmt + dsInvoice.Transaction[0].ChequeAmt + dsInvoice.Transaction[0].CreditCardAmt;
            }
            decimal decBal = dsInvoice.Transaction[0].NetAmt - decAmt;
            // A shortfall becomes BalAmt, and an overpayment becomes RefundAmt. For example, a
            // NetAmt of 1000 and payments of 1200 give a BalAmt of 0 and a RefundAmt of 200. An
            // exact match leaves both at 0.
            if (decBal > 0)
            {
                dsInvoice.Transaction[0].BalAmt = decBal;
                dsInvoice.Transaction[0].RefundAmt = 0;
            }
            else
            {
                dsInvoice.Transaction[0].BalAmt = 0;
                dsInvoice.Transaction[0].RefundAmt = Math.Abs(decBal);
            }
            // Accepting the changes here marks the Transaction row's edits as accepted, as the
            // grid totals method does after its own update.
            dsInvoice.Transaction[0].AcceptChanges();
        }
    }
}
