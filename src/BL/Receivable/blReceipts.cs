/*
 * Handles receipts against invoices. The constructor stores the receipt's identity on the shared
 * dataset and then calls blSetProperties. blSetBaseProperties points the base transaction at the
 * receipt stored procedures, and blPostSetProperties adds column defaults, captions and computed
 * columns. blValidData uses those computed columns to check a receipt: it drops blank rows, fills
 * a missing payment amount, and tests due amounts, the balance and the cash-in-hand balance.
 * blPostingAccount turns the same header and detail amounts into voucher lines.
 * blCalculateBalanceAmount is shared by validation and also writes totals back into the header
 * row.
 */
using System;
using System.Collections.Generic;
using GeneralClass;
using SystemClass;
using BL.CommonUI;
using BL.Main;
using BL.Account;
using VelveMex.DataSets;
using VelveMex;
using System.Data;
using System.Resources;

namespace BL.Receivable
{
    partial class blReceipts : blTran
    {
        public blReceipts()
        {
            // These extended properties must be in place before blSetProperties runs, because it
            // is called last. The tag is the literal 328.
            dsInvoice.ExtendedProperties["TranAlias"] = "RCPT";
            dsInvoice.ExtendedProperties["Tag"] = 328;
            dsInvoice.ExtendedProperties["TranType"] = 'R';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = true;
            blSetProperties();
        }
        #region Methods
        public override void blSetBaseProperties()
        {
            // The base call runs first so that every assignment below overrides the generic values
            // it sets.
            base.blSetBaseProperties();
            GetDataSP = "uspRcptGet";
            SaveDataSP = "uspRcptAddUpd";
            DeleteDataSP = "uspRcptDelete";
            CancelDataSP = "uspRcptConvertToDraft";
            GetDataForListSP = "uspRcptGetAll";
            GetIDListSP = "uspRcptGetIDList";
            GetPartyDetailSP = "uspGetCustomerInfo";
            CheckRefrencesSP = "uspRcptGetChequeDeposit";
            UniqueColumn = "PKRcptID";
            TranTableName = "tblRcpt_Trn";
            // Only footer validation stays on; margin, rate, party, location, batch/colour and
            // reference checks, and price lists, are switched off for receipts.
            ValidateFooter = true;
            ValidateRefrences = false;
            ValidateMargin = false;
            ValidateBatchColor = false;
            ValidateRates = false;
            ValidateParty = false;
            ValidateLocation = false;
            ApplyPriceList = false;
        }
        public override void blPostSetProperties()
        {
            // The base setup runs first, so the defaults, captions and expressions below apply on
            // top of it.
            base.blPostSetProperties();
            // A new receipt defaults to cash, with every other payment mode off.
            dsInvoice.Transaction.CashColumn.DefaultValue = true;
            dsInvoice.Transaction.ChequeColumn.DefaultValue = false;
            dsInvoice.Transaction.CreditCardColumn.DefaultValue = false;
            dsInvoice.Transaction.RcptByCreditCardColumn.DefaultValue = false;
            dsInvoice.Transaction.ThroughBankColumn.DefaultValue = false;
            // DateTime.Now is read once, here, so new rows get the time of this call rather than
            // their own creation time.
            dsInvoice.Transaction.ChequeDateColumn.DefaultValue = DateTime.Now;
            dsInvoice.Transaction.CreditCardDateColumn.DefaultValue = DateTime.Now;

            // Most captions simply repeat the column name; CreditAmt, NetAmt and DueQty are the
            // ones given display text.
            dsInvoice.Transaction.AccCurBalanceColumn.Caption = "AccCurBalance";
            dsInvoice.Transaction.RebateColumn.Caption = "Rebate";
            dsInvoice.Transaction.InterestColumn.Caption = "Interest";
            dsInvoice.Transaction.RcptByCreditCardColumn.Caption = "RcptByCreditCard";

            dsInvoice.Detail.RebateColumn.Caption = "Rebate";
            dsInvoice.Detail.InterestColumn.Caption = "Interest";
            dsInvoice.Detail.PayRcptAmtColumn.Caption = "PayRcptAmt";
            dsInvoice.Detail.pRebateColumn.Caption = "pRebate";
            dsInvoice.Detail.pInterestColumn.Caption = "pInterest";
            dsInvoice.Detail.pPayRcptAmtColumn.Caption = "pPayRcptAmt";
            dsInvoice.Detail.CrDrColumn.Caption = "CrDr";
            dsInvoice.Detail.AmountCrDrColumn.Caption = "AmountCrDr";
            dsInvoice.Detail.AmountColumn.Caption = "Amount";
            dsInvoice.Detail.SeriesNoColumn.Caption = "SeriesNo";
            dsInvoice.Detail.FKPartyIDColumn.Caption = "FKPartyID";
            dsInvoice.Detail.CreditAmtColumn.Caption = "Due Amount";
            dsInvoice.Detail.NetAmtColumn.Caption = "Net Amount";
            dsInvoice.Detail.DueQtyColumn.Caption = "DueQty/N";

            // IsNull keeps the computed values defined when a part is empty. For example,
            // PayRcptAmt 400 with Interest null gives Amount 400.
            dsInvoice.Detail.AmountColumn.Expression = "IsNull(PayRcptAmt,0)  + IsNull(Interest,0)";
            // A null CrDr counts as 1. With Amount 400 and CrDr -1, AmountCrDr is -400;
            // blValidData and blCalculateBalanceAmount sum this column.
            dsInvoice.Detail.AmountCrDrColumn.Expression = "IsNull(Amount,0) * IsNull(CrDr,1)";
        }
        public override dsMessage blValidData()
        {
            // Each call starts a fresh message set. Errors and warnings collect here, and the
            // method returns them rather than stopping at the first one.
            dsMessages = new dsMessage();
            string VocEntry = "";
            decimal decTatQty = 0.00m;
            decimal decDueAmt = 0.00m;
            decimal decGivenAmt = 0.00m;
            decimal decBAmt = 0.00m;

            if (dsInvoice.Transaction[0].FKPostAccID == 0)
            {
                // A zero header account or series is reported but does not stop the remaining
                // checks.
                blSetErrorMessage(dsMessages, GlobalError.GetMessage("SelAcc"), "Header");
            }
            if (dsInvoice.Transaction[0].FKSeriesID == 0)
            {
                blSetErrorMessage(dsMessages, GlobalError.GetMessage("Series"), "Header");
            }
            blCheckEntryDate();


            // Billing-head rows without a head id are marked for delete rather than validated.
            foreach (drBillingHead drBHead in dsInvoice.BillingHeadDtl)
            {
                if (drBHead.FKBillingHeadID <= 0)
                {
                    drBHead.ModeForm = (char)SystemClass.General.DetailMode.Delete;
                }
            }

            foreach (drDetail drTrn in dsInvoice.Detail.Rows)
            {
                // Every detail row takes the header's series before it is checked or saved.
                drTrn.FKSeriesID = dsInvoice.Transaction[0].FKSeriesID;
                // Rows with a zero or negative invoice id are dropped, except -1, which stays live
                // and is still checked against its due amount below.
                if (drTrn.FKInvoiceID <= 0 && drTrn.FKInvoiceID != -1)
                {
                    drTrn.ModeForm = (char)SystemClass.General.DetailMode.Delete;
                }
                if (drTrn.SeriesNo == "")
                {
                    drTrn.ModeForm = (char)SystemClass.General.DetailMode.Delete;
                }
                if (drTrn.ModeForm != (char)SystemClass.General.DetailMode.Delete)
                {
                    // This is the sum of AmountCrDr over rows whose ModeForm is not 2. It is the
                    // same for every row and is recomputed on each pass.
                    decTatQty = SwilConvert.ToDecimal(dsInvoice.Detail.ComputeSum("AmountCrDr", " ModeForm <> 2"));
                    if (drTrn.PayRcptAmt + drTrn.Rebate + drTrn.Interest <= 0)
                    {
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("FillReceRebInt"), "Detail");
                    }

                    // When the cash, card and cheque amounts are all zero and the detail total is
                    // positive, the whole total goes to the first ticked mode, in the order cash,
                    // card, cheque. For example, with Cash ticked and rows of 500 and 300, CashAmt
                    // becomes 800.
                    if (dsInvoice.Transaction[0].CashAmt + dsInvoice.Transaction[0].CreditCardAmt +
                        dsInvoice.Transaction[0].ChequeAmt == Convert.ToDecimal(0) && decTatQty > 0)
                    {
                        if (dsInvoice.Transaction[0].Cash)
                        {
                            dsInvoice.Transaction[0].CashAmt = decTatQty;
                        }
                        else if (dsInvoice.Transaction[0].CreditCard)
                        {
                            dsInvoice.Transaction[0].CreditCardAmt = decTatQty;
                        }
                        else if (dsInvoice.Transaction[0].Cheque)
                        {
                            dsInvoice.Transaction[0].ChequeAmt = decTatQty;
                        }
                    }

                    // The outstanding amount comes from uspGetRcptDueAmt and depends on whether
                    // the receipt is by credit card.
                    decDueAmt = SwilConvert.ToDecimal(blGetDueAmount(drTrn.FKInvoiceID, drTrn.FKInvoiceSrID,
                                                    dsInvoice.Transaction[0].RcptByCreditCard));
                    decGivenAmt = drTrn.PayRcptAmt + drTrn.Rebate;
                    if (dsInvoice.Transaction.Rows.Count > 0)
                    {
                        // For a non-draft entry, or one through a bank, the previous amounts
                        // pPayRcptAmt + pRebate are subtracted, so only the change is compared
                        // with the due amount. For example, due 100, PayRcptAmt 150 and
                        // pPayRcptAmt 80 give a given amount of 70, which passes.
                        if (!dsInvoice.Transaction[0].DraftMode || dsInvoice.Transaction[0].ThroughBank)
                        {
                            decGivenAmt = decGivenAmt - (drTrn.pPayRcptAmt + drTrn.pRebate);
                        }
                    }
                    if (drTrn.FKInvoiceID != 0 && decDueAmt < decGivenAmt)
                    {
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("DueLessGiven"), "Detail");
                    }
                }
            }

            // blCalculateBalanceAmount also rewrites TotalAmt, and possibly Rebate and Interest,
            // in the header row.
            decBAmt = blCalculateBalanceAmount(dsInvoice);
            if (decBAmt < 0)
            {
                blSetErrorMessage(dsMessages, GlobalError.GetMessage("BalNtNeg"), "Detail");
            }
            // A positive balance is money not applied to any invoice. It is refused when any live
            // row has CrDr -1, or when there is no party and the account group is sundry creditors
            // or sundry debtors.
            if (decBAmt > 0.0m)
            {
                if (dsInvoice.Detail.GetSelectedRows("ModeForm <> 2 And CrDr = -1").Length > 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("AdvNtAllowAdj"), "Detail");
                }
                if (dsInvoice.Transaction[0].FKPartyID == 0)
                {
                    if (dsInvoice.Transaction[0].FKAccGrpID == gblintSundryCreditors ||
                        dsInvoice.Transaction[0].FKAccGrpID == gblintSundryDebtors)
                    {
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("AdvAllowCust"), "Detail");
                    }
                }
            }
            // The cash-in-hand check only warns; it never adds an error.
            if (dsInvoice.Transaction[0].Cash)
            {
                blLedgerAccount obLedAcc;
                dsLedgerAccount dstLedAcc;
                obLedAcc = new blLedgerAccount();
                dstLedAcc = obLedAcc.dsLedgerAccount;
                obLedAcc.blGetAccDetailSingle(SystemClass.General.gblstrAccCashInHand, dsInvoice.Transaction[0].FKLocationID);
                if (dstLedAcc.AccountDtl.Rows.Count > 0)
                {
                    decimal decAmount = 0;
                    string strCrDr = "Cr";
                    decAmount = dstLedAcc.AccountDtl[0].CurrBal;
                    strCrDr = dstLedAcc.AccountDtl[0].CurrBalCrDr;
                    // For an already saved entry, its earlier PaidAmt is first taken out of the
                    // ledger balance: added for a Cr balance and subtracted otherwise.
                    if (dsInvoice.Transaction[0].PKInvID > 0)
                    {
                        if (strCrDr == "Cr")
                        {
                            decAmount = decAmount + dsInvoice.Transaction[0].PaidAmt;
                        }
                        else
                        {
                            decAmount = decAmount - dsInvoice.Transaction[0].PaidAmt;
                        }
                    }
                    // A Cr balance of 800 with CashAmt 500 gives 300, which is above zero and
                    // raises the warning. A Dr balance of 200 with CashAmt 500 gives -700, which
                    // raises no warning.
                    if (strCrDr == "Cr")
                    {
                        decAmount = decAmount - dsInvoice.Transaction[0].CashAmt;
                    }
                    else
                    {
                        decAmount = -1 * (decAmount + dsInvoice.Transaction[0].CashAmt);
                    }

                    if (decAmount > 0)
                    {
                        blSetwrnMess(dsMessages, dstLedAcc.AccountDtl[0].Account + " - Account Balance is going negative", "Detail");
                    }
                }
            }
            // Any text returned by blCheckPayment becomes a header message.
            VocEntry = blCheckPayment();
            if (VocEntry.Length > 0)
            {
                SetHeaderMsg(VocEntry);
            }
            return dsMessages;
        }
        /// <summary>
        /// Returns the scalar from uspGetRcptDueAmt, converted with SwilConvert, for one invoice
        /// and series.
        /// </summary>
        public decimal blGetDueAmount(long SalesInvID, long SeriesID, bool RcptByCreditCard)
        {
            string[] ParamName;
            object[] ParamValues;
            ParamName = new string[] { "SalesInvID", "SeriesID", "RcptByCreditCard" };
            ParamValues = new object[] { SalesInvID, SeriesID, RcptByCreditCard };
           return SwilConvert.ToDecimal(   SystemClass.GlobalConnection.GetScallerValue("uspGetRcptDueAmt", ParamName, ParamValues));
           
        }
        /// <summary>
        /// The base posting hook: the overload below, Post false, builds the voucher lines of the
        /// entry being saved, which go with it.
        /// </summary>
        public override bool blPostingAccount()
        {
            // A new blVouchers is created on every call, so voucher rows are built fresh into
            // dsInvoice. Post is false here: no reload and no save.
            objBlVoucher = new blVouchers();
            return blPostingAccount(dsInvoice, dsInvoice.Transaction[0].FKPostAccID, dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].PKInvID, false);
        }
        /// <summary>
        /// Builds the voucher for a receipt. With Post true, it first reloads the entry through
        /// blGetData and, once the lines are built, saves the voucher with blVoucherMasAddUpd. Any
        /// exception is logged through ErrorHandling and the method returns false. The location and
        /// AutoVerify are read from dsInvoice, not from dsPayment.
        /// </summary>
        public bool blPostingAccount(dsPurchase dsPayment, long AccountID, long FKSeriesID, long nUID,
                                     bool Post)
        {
            string Naration, VocEntry;

            Naration = "";
            VocEntry = "";
            long inLocationID = 0, intCR = 0;
            long lngCashAccID = 0;
            long lngBankAccID = 0, lngCardID = 0;
            decimal CashAmt = 0.00m,
                    CrDrAmt = 0.00m;
            decimal ChequeAmt = 0.00m;
            decimal CreditCardAmt = 0.00m;
            decimal RebateAmt = 0.00m;
            decimal InterestAmt = 0.00m;
            decimal TotAccPayRcptAmount = 0.00m;
            decimal TotAccInterestAmount = 0.00m;
            decimal TotAccRebateAmount = 0.00m;
            decimal PayRcptAmt = 0.00m;
            decimal InterestAmt1 = 0.00m;
            decimal RebateAmt1 = 0.00m;
            bool blnvalidate;
            blCrCardTypeMaster obCC;
            try
            {
                obCC = new blCrCardTypeMaster();

                inLocationID = dsInvoice.Transaction[0].FKLocationID;

                // This gathers the series numbers of the live rows, each cut to 20 characters and
                // trimmed, into the invoice list used as the party line's narration.
                foreach (drDetail drVoucher in dsPayment.Detail.Rows)
                {
                    if (drVoucher.ModeForm != (char)SystemClass.General.DetailMode.Delete)
                    {
                        if (Convert.ToString(drVoucher["SeriesNo"]) != "")
                        {
                            VocEntry = VocEntry + Convert.ToString(drVoucher["SeriesNo"]).Substring(0, 20).Trim() + ", ";
                        }
                    }
                }

                if (VocEntry != "")
                {
                    VocEntry = " Received Against Invoice No.(s) " + VocEntry.Substring(0, VocEntry.Length - 2);
                }

                // The narration needs the reloaded header. It joins the receipt number and entry
                // date with the cheque number and date when Cheque is set.
                if (Post)
                {
                    DataTable dtTrans;
                    dtTrans = dsInvoice.Transaction;
                    blGetData(FKSeriesID, nUID);
                    Naration = "Receipt No. " + dsInvoice.Transaction[0]["ReceiptNo"].ToString() + " Dated " + SwilConvert.ToDateTime(dtTrans.Rows[0]["EntryDate"]).GetDateTimeFormats()[6] +
                                        ((SwilConvert.ToBoolean(dsInvoice.Transaction[0]["Cheque"]) == true) ? " By Cheque No. " + dsInvoice.Transaction[0]["ChequeNo"].ToString() +
                                         " Dated " + SwilConvert.ToDateTime(dsInvoice.Transaction[0]["ChequeDate"]).GetDateTimeFormats()[6] : "");
                    }
                if (dsPayment.Transaction[0].Remarks.Trim().Length != 0)
                {
                    // Remarks are appended directly, with no separator.
                    Naration = Naration + dsPayment.Transaction[0].Remarks;
                }
                blnvalidate = dsInvoice.Transaction[0].AutoVerify;
                dsPayment.VoucherDtl.FKLocationIDColumn.DefaultValue = inLocationID;
                objBlVoucher.CreateVoucherTrnRow(dsPayment, Naration, blnvalidate);
                lngCashAccID = gblstrAccCashInHand;
                lngBankAccID = dsPayment.Transaction[0].FKBankPostID;
                CashAmt = dsPayment.Transaction[0].CashAmt;
                ChequeAmt = dsPayment.Transaction[0].ChequeAmt;
                CreditCardAmt = dsPayment.Transaction[0].CreditCardAmt;
                RebateAmt = dsPayment.Transaction[0].Rebate;
                InterestAmt = dsPayment.Transaction[0].Interest;
                // The party amount is everything received plus rebate, minus interest. For
                // example, Cash 1000, Rebate 50 and Interest 0 give 1050.
                CrDrAmt = CashAmt + ChequeAmt + CreditCardAmt + RebateAmt - InterestAmt;
                intCR = AccountID;
                // Rows whose location differs from the header's and whose ModeForm is not 2 are
                // posted separately below. Their sums are therefore taken out of the
                // header-location amounts first.
                drDetail[] drVouTotCheck= dsPayment.Detail.GetSelectedRows("FKLocationID <> " + inLocationID + "And ModeForm <> 2 ");

                TotAccPayRcptAmount = SwilConvert.ToDecimal(dsPayment.Detail.Compute(" Sum(PayRcptAmt) ", "FKLocationID <> " + inLocationID + "And ModeForm <> 2 "));
                TotAccInterestAmount = SwilConvert.ToDecimal(dsPayment.Detail.Compute("Sum(Interest)", "FKLocationID <> " + inLocationID + "And ModeForm <> 2 "));
                TotAccRebateAmount = SwilConvert.ToDecimal(dsPayment.Detail.Compute("Sum(Rebate)", "FKLocationID <> " + inLocationID + "And ModeForm <> 2 "));


                CrDrAmt = CrDrAmt - TotAccPayRcptAmount;
                InterestAmt = InterestAmt - TotAccInterestAmount;
                RebateAmt = RebateAmt - TotAccRebateAmount;
                // The party line takes the amount as a positive value, and the interest line does
                // the same, while the rebate line is negated. Interest and rebate lines are added
                // only when they are above zero.
                objBlVoucher.VoucherEntry(ref dsPayment, intCR, CrDrAmt, VocEntry, inLocationID);
                if (InterestAmt > 0)
                {
                    objBlVoucher.VoucherEntry(ref dsPayment, gblstrAccRcptInterest, InterestAmt, "", inLocationID);
                }
                if (RebateAmt > 0.00m)
                {
                    objBlVoucher.VoucherEntry(ref dsPayment, gblstrAccRcptRebate, RebateAmt * -1, "", inLocationID);
                }
                if (drVouTotCheck.Length > 0)
                {
                    // The first live row of another location for each SeriesNo posts the sums for
                    // that whole series; later rows of the same series are skipped.
                    List<string> lstPostedSeries = new List<string>();
                    foreach (drDetail drDetailTot in dsPayment.Detail.Rows)
                    {
                        long inLocationIDNew = drDetailTot.FKLocationID; 
                        if (inLocationIDNew != inLocationID && drDetailTot.ModeForm != (char)SystemClass.General.DetailMode.Delete &&
                            !lstPostedSeries.Contains(drDetailTot["SeriesNo"].ToString()))
                        {
                            lstPostedSeries.Add(drDetailTot["SeriesNo"].ToString());
                            // These sums filter on SeriesNo alone. They therefore include every
                            // live row of that series, whatever its location, and the lines are
                            // booked at this row's location.
                            PayRcptAmt = SwilConvert.ToDecimal(dsPayment.Detail.Compute(" Sum(PayRcptAmt)", "SeriesNo = '" + drDetailTot["SeriesNo"].ToString() + "' And ModeForm <> 2 "));
                            InterestAmt1 = SwilConvert.ToDecimal(dsPayment.Detail.Compute(" Sum(Interest)", "SeriesNo = '" + drDetailTot["SeriesNo"].ToString() + "' And ModeForm <> 2 "));
                            RebateAmt1 = SwilConvert.ToDecimal(dsPayment.Detail.Compute(" Sum(Rebate)", "SeriesNo = '" + drDetailTot["SeriesNo"].ToString() + "' And ModeForm <> 2 "));
                            objBlVoucher.VoucherEntry(ref dsPayment, intCR, PayRcptAmt, "", inLocationIDNew);
                            if (InterestAmt1 > 0)
                            {
                                objBlVoucher.VoucherEntry(ref dsPayment, gblstrAccRcptInterest, InterestAmt1, "", inLocationIDNew);
                            }
                            if (RebateAmt1 > 0.00m)
                            {
                                objBlVoucher.VoucherEntry(ref dsPayment, gblstrAccRcptRebate, RebateAmt1 * -1, "", inLocationIDNew);
                            }
                        }
                    }
                }
                // The cheque amount is posted, negated, only when a bank posting account is set;
                // otherwise no bank line is added.
                if (ChequeAmt > 0.00m)
                {
                    if (lngBankAccID > 0)
                    {
                        objBlVoucher.VoucherEntry(ref dsPayment, lngBankAccID, ChequeAmt * -1, "", inLocationID);
                    }

                }

                if (CreditCardAmt > 0.00m)
                {
                    // The card line goes to the posting account of the credit card type held on
                    // the header.
                    obCC.blGetUniqueData(dsPayment.Transaction[0].FKBankCreditCardID);
                    lngCardID = obCC.dsCreditCardType.CreditCardType_Mas[0].FKPostingID;
                    objBlVoucher.VoucherEntry(ref dsPayment, lngCardID, CreditCardAmt * -1, "", inLocationID);
                }
                if (CashAmt > 0.00m)
                {
                    objBlVoucher.VoucherEntry(ref dsPayment, lngCashAccID, CashAmt * -1, "", inLocationID);
                }

                // The voucher total is the sum of the live lines with positive amounts. With cash
                // 1000 and rebate 50, that is the party's 1050.
                dsPayment.VoucherTrn[0].VoucherAmt = SwilConvert.ToDecimal(dsPayment.VoucherDtl.Compute("Sum(VoucherAmt)", " ModeForm <> 2 And VoucherAmt>0"));
                if (Post)
                {
                    objBlVoucher.blVoucherMasAddUpd(dsPayment);
                }
                return true;

            }
            catch (Exception Ex)
            {
                SystemClass.GlobalError.ErrorHandling("ProbRepost", Ex, true, Ex.Message, "blReceipt__blPostingAccount");
                return false;
            }
        }
        public DataSet blRcptGetIDList(string[] ParamName, object[] ParamValues)
        {
            DataSet dstDataSet = new DataSet();
            // Uses the same procedure as GetIDListSP, but with parameters supplied by the caller.
            dstDataSet = GlobalConnection.GetDataSet("uspRcptGetIDList", ParamName, ParamValues);
            return dstDataSet;
        }
        public DataSet blAdjustRecieptDtlGet()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspAdjustRecieptDtlGet");
        }
        /// <summary>
        /// Runs uspRecieptAdjustDtl and returns its output value as a bool; the returned data set
        /// is discarded.
        /// </summary>
        public bool blAdjustRecieptDtl(DateTime AsOnDate, long LocationID, string strFilterSeries, long FKPartyID)
        {
            object lostrRetvalue = null;
            string[] ParamName;
            object[] ParamValues;
            ParamName = new string[] { "ToDate", "LocationID", "strFilterSeries", "FKPartyID" };
            ParamValues = new object[] { AsOnDate, LocationID, strFilterSeries, FKPartyID };
            GlobalConnection.GetDataSet("uspRecieptAdjustDtl", ParamName, ParamValues, out lostrRetvalue);
            return SwilConvert.ToBoolean(lostrRetvalue);
        }
        /// <summary>
        /// Computes header payments plus AddLess, minus the live rows' AmountCrDr, plus rebate,
        /// minus interest. It stores the payment total in TotalAmt as a side effect. For example,
        /// Cash 1000, rows totalling 900 and Rebate 50 give a balance of 150.
        /// </summary>
        public decimal blCalculateBalanceAmount(dsPurchase dsInvoice)
        {
            decimal decBAmt=0.00m;
            decimal decInt = 0.00m;
            decimal decReb = 0.00m;
            decimal decCrDrAmt = 0.00m;
            decCrDrAmt = dsInvoice.Transaction[0].CashAmt + dsInvoice.Transaction[0].CreditCardAmt +
                        dsInvoice.Transaction[0].ChequeAmt + dsInvoice.Transaction[0].AddLessAmt;
            dsInvoice.Transaction[0].TotalAmt = decCrDrAmt;
            decBAmt = SwilConvert.ToDecimal(dsInvoice.Detail.Compute("Sum(AmountCrDr)", " ModeForm <> 2"));
            decCrDrAmt = decCrDrAmt - decBAmt;
           
            decInt = SwilConvert.ToDecimal(dsInvoice.Detail.Compute("Sum(Interest)", " ModeForm <> 2"));
            decReb = SwilConvert.ToDecimal(dsInvoice.Detail.Compute("Sum(Rebate)", "Modeform <>2"));
            // The header Rebate and Interest are replaced only when the detail sums are positive;
            // otherwise the values already on the header are used.
            if (decReb > 0.00m)
            {
                dsInvoice.Transaction[0].Rebate = decReb;
            }
            if (decInt > 0.00m)
            {
                dsInvoice.Transaction[0].Interest = decInt;
            }
            decCrDrAmt = decCrDrAmt + dsInvoice.Transaction[0].Rebate - dsInvoice.Transaction[0].Interest;
            return decCrDrAmt;
        }
        #endregion
    }
}
