/*
 * Sets up the vendor payment transaction on top of blTran and adds payment-specific validation and
 * voucher building. The constructor tags dsInvoice with alias, transaction kind and flags. The
 * overrides set stored procedure names, validation switches, column defaults, captions and detail
 * expressions. blValidData checks the header, each invoice row against its due amount, the
 * remaining balance and the cash-in-hand balance, and collects messages in dsMessages.
 * blPostingAccount builds voucher rows inside the same dataset from the header payment amounts and
 * the detail rows, and saves them only when asked. The other methods wrap stored procedures for
 * post-dated payments, due amounts and payment adjustment.
 */
using System;
using VelveMex.DataSets;
using System.Data;
using BL.Main;
using SystemClass;
using GeneralClass;
using ErrorClass;

namespace BL.Purchase
{
    partial class blPayment : blTran
    {

        /// <summary>
        /// Fills the dataset's extended properties before calling blSetProperties, so any setup
        /// that reads them already sees the payment values.
        /// </summary>
        public blPayment()
        {
            dsInvoice.ExtendedProperties["TranAlias"] = "PYMT";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.PurchMakePayment;
            dsInvoice.ExtendedProperties["TranType"] = 'R';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = true;
            blSetProperties();
        }
        /// <summary>
        /// Calls the base first so these assignments replace its values; of the validation switches
        /// only footer validation is turned on, and no price list is applied.
        /// </summary>
        public override void blSetBaseProperties()
        {
            base.blSetBaseProperties();
            GetDataSP = "uspPayGet";
            SaveDataSP = "uspPayAddUpd";
            DeleteDataSP = "uspPayDelete";
            CancelDataSP = "uspPayConvertToDraft";
            GetDataForListSP = "uspPaymentGetAll";
            GetIDListSP = "uspPayGetIDList";
            GetPartyDetailSP = "uspGetVendorInfo";
            UniqueColumn = "PKPayID";
            TranTableName = "tblPay_Trn";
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
            base.blPostSetProperties();
            dsInvoice.Transaction.CashColumn.DefaultValue = true;
            dsInvoice.Transaction.ChequeColumn.DefaultValue = false;
            dsInvoice.Transaction.CreditCardColumn.DefaultValue = false;
            dsInvoice.Transaction.ThroughBankColumn.DefaultValue = false;
            // DefaultValue is evaluated once here, so rows added later get the time of this call,
            // not their own creation time.
            dsInvoice.Transaction.ChequeDateColumn.DefaultValue = DateTime.Now;
            dsInvoice.Transaction.CreditCardDateColumn.DefaultValue = DateTime.Now;
            dsInvoice.Transaction.AccCurBalanceColumn.Caption = "AccCurBalance";
            dsInvoice.Transaction.RebateColumn.Caption = "Rebate";
            dsInvoice.Transaction.InterestColumn.Caption = "Interest";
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
            dsInvoice.Detail.DueQtyColumn.Caption = "DueQty/N";
            // Amount counts payment and interest but not rebate, and AmountCrDr signs it by CrDr,
            // treating a null CrDr as 1; e.g. PayRcptAmt 100, Interest 5, CrDr -1 gives Amount 105
            // and AmountCrDr -105.
            dsInvoice.Detail.AmountColumn.Expression = "IsNull(PayRcptAmt,0)  + IsNull(Interest,0)";
            dsInvoice.Detail.AmountCrDrColumn.Expression = "IsNull(Amount,0) * IsNull(CrDr,1)";
            
        }
        /// <summary>
        /// Builds a fresh dsMessages on each call and adds errors and warnings to it; callers read
        /// the result from the returned set.
        /// </summary>
        public override dsMessage blValidData()
        {
            BL.Receivable.blReceipts blcls = new Receivable.blReceipts();

            dsMessages = new dsMessage();
            string strMessage = "";
            decimal StmtAmt = 0.00M;
            decimal DueAmt = 0.00M;
            decimal PayAmt = 0.00M;
            decimal balAmt = 0.00M;

            // Transaction[0] is read without a row-count check, so a header row must already
            // exist.
            if (dsInvoice.Transaction[0].FKPostAccID == 0)
            {
                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelAcc"), "Header");
            }

            if (dsInvoice.Transaction[0].FKSeriesID == 0)
            {
                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty","Series"), "Header");
            }
            blCheckEntryDate();
            foreach (drBillingHead drBill in dsInvoice.BillingHeadDtl)
            {
                // Billing head rows without a saved head id are marked InsertSingleRow.
                if(drBill.FKBillingHeadID<=0 )
                {
                    drBill.ModeForm = (int)ModeForm.InsertSingleRow;
                }

            }
            foreach (drDetail dr in dsInvoice.Detail.Rows)
            {
                // A row with no invoice id is marked InsertSingleRow unless its FKInvoiceSrID is
                // -1, and so is any row with an empty SeriesNo; marked rows skip all the checks
                // below.
                if (dr.FKInvoiceID <= 0 && dr.FKInvoiceSrID != -1)
                {
                    dr.ModeForm = (int)ModeForm.InsertSingleRow;
                }
                if (dr.SeriesNo == "")
                {
                    dr.ModeForm = (int)ModeForm.InsertSingleRow;
                }


                if (dr.ModeForm != ((int)ModeForm.InsertSingleRow))
                {
                    // Sums AmountCrDr over the whole Detail table, not just this row, so every
                    // iteration gets the same total.
                    StmtAmt = GeneralClass.SwilConvert.ToDecimal(dsInvoice.Detail.Compute("Sum(AmountCrDr)", " ModeForm <> 2"));
                    if (dr.PayRcptAmt + dr.Rebate + dr.Interest <= 0)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("FillReceRebInt"), "Detail");
                    }
                    // When no payment amount has been entered, the whole positive statement total
                    // goes to the first ticked mode in the order cash, credit card, cheque; e.g.
                    // rows of 100 and 50 with Cash ticked set CashAmt to 150. Once set, the total
                    // is no longer zero, so later rows leave it alone.
                    if (((dsInvoice.Transaction[0].CashAmt + dsInvoice.Transaction[0].CreditCardAmt) + dsInvoice.Transaction[0].ChequeAmt) == SwilConvert.ToDecimal(0))
                    {
                        if (StmtAmt > 0)
                        {
                            if (dsInvoice.Transaction[0].Cash)
                            {
                                dsInvoice.Transaction[0].CashAmt = StmtAmt;
                            }
                            else if (dsInvoice.Transaction[0].CreditCard)
                            {
                                dsInvoice.Transaction[0].CreditCardAmt = StmtAmt;
                            }
                            else if (dsInvoice.Transaction[0].Cheque)
                            {
                                dsInvoice.Transaction[0].ChequeAmt = StmtAmt;
                            }
                        }
                    }
                    // The due amount is the first cell of the first table returned for this row's
                    // invoice series and invoice id.
                    DueAmt = SwilConvert.ToDecimal(blGetDueAmount(dr.FKInvoiceSrID, dr.FKInvoiceID).Tables[0].Rows[0][0]);
                    // Interest is left out, so only payment plus rebate is compared against what
                    // is due.
                    PayAmt = dr.PayRcptAmt + dr.Rebate;
                    if (dsInvoice.Transaction.Rows.Count > 0)
                    {
                        if (!dsInvoice.Transaction[0].DraftMode || dsInvoice.Transaction[0].ThroughBank == true)
                        {
                            // For a saved non-draft entry, or one paid through bank, the amounts
                            // stored earlier in pPayRcptAmt and pRebate are taken off, so only the
                            // change counts; e.g. PayRcptAmt 150 with pPayRcptAmt 100 gives PayAmt
                            // 50, which fails against a due amount of 40.
                            PayAmt = PayAmt - (dr.pPayRcptAmt  + dr.pRebate);
                        }
                    }
                    if (dr.FKInvoiceID != 0 && DueAmt < PayAmt)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("DueLessGiven"), "Detail");
                    }
                }
            }
            balAmt = blcls.blCalculateBalanceAmount(dsInvoice);
            // The balance comes from blReceipts.blCalculateBalanceAmount over this dataset; any
            // negative value is an error.
            if (balAmt  <0)
            {
                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("BalNtNeg"), "Detail");
            }
            // A balance of 0.5 or less is let through; above that, any active row with CrDr -1
            // raises an error.
            if (balAmt > 0.5M && dsInvoice.Detail.GetSelectedRows("ModeForm <> 2 And CrDr = -1").Length > 0)
            {
                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("AdvNtAllowAdj"), "Detail");
            }
            // A balance above 0.5 with no party selected is an error only when the account group
            // is sundry creditors or sundry debtors.
            if(balAmt>0.5M && dsInvoice.Transaction[0].FKPartyID==0)
            {
                if (dsInvoice.Transaction[0].FKAccGrpID == gblintSundryCreditors || dsInvoice.Transaction[0].FKAccGrpID == gblintSundryDebtors)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("AdvAllowVend"), "Detail");
                }
            }
            if (dsInvoice.Transaction[0].Cash == true)
            {
                BL.Account.blLedgerAccount objblLedger = new BL.Account.blLedgerAccount();
                dsLedgerAccount dsLedger = objblLedger.dsLedgerAccount;
                // Loads the cash-in-hand ledger account for the entry's location to check its
                // current balance.
                objblLedger.blGetAccDetailSingle(SystemClass.General.gblstrAccCashInHand, dsInvoice.Transaction[0].FKLocationID);
                if (dsLedger.AccountDtl.Rows.Count > 0)
                {
                    decimal Bal = 0;
                    string CrDr = "Cr";
                    Bal = dsLedger.AccountDtl[0].CurrBal;
                    CrDr = dsLedger.AccountDtl[0].CurrBalCrDr;
                    // For an already saved entry, its earlier PaidAmt is taken out of the balance
                    // first, so editing does not count the old payment twice.
                    if (dsInvoice.Transaction[0].PKInvID > 0)
                    {
                        if (CrDr == "Cr")
                        {
                            Bal -= dsInvoice.Transaction[0].PaidAmt;
                        }
                        else
                        {
                            Bal += dsInvoice.Transaction[0].PaidAmt;
                        }
                    }
                    if (CrDr == "Cr")
                    {
                        Bal += dsInvoice.Transaction[0].CashAmt;
                    
                    }
                    else
                    {
                        // After this step a positive Bal means the balance would be exceeded; e.g.
                        // a Dr balance of 1000 with CashAmt 1200 gives -(1000 - 1200) = 200. A Cr
                        // balance grows by CashAmt and is positive whenever it is above zero.
                        Bal = -1 * (Bal - dsInvoice.Transaction[0].CashAmt );
                    }
                    if (Bal > 0)
                    {
                        // Reported through blSetwrnMess rather than blSetErrorMessage.
                        blSetwrnMess(dsMessages, dsLedger.AccountDtl[0].Account + " - Account Balance is going negative", "Detail");
                    }
                }

            }
            // Any text from blCheckPayment becomes a header message.
            strMessage += blCheckPayment();
            if (strMessage.Length > 0)
            {   
                SetHeaderMsg(strMessage);
            }
            return dsMessages;
        }
        /// <summary>
        /// On failure the error is reported and the empty DataSet created at the start is returned,
        /// so callers get no rows rather than an exception.
        /// </summary>
        public DataSet blGetAllPDCPay()
        {
            DataSet dsPDC = new DataSet();
            try
            {
                dsPDC = SystemClass.GlobalConnection.GetDataSet("uspPDCPaymentGetAll");
                return dsPDC;
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("ProbRepost", exp, true, exp.Message, "blPayment__blGetAllPDCPay");
                return dsPDC;
            }
        }
        /// <summary>
        /// Same as the parameterless overload, but passes the date range as FromDate and ToDate.
        /// </summary>
        public DataSet blGetAllPDCPay(DateTime FromDate,DateTime ToDate)
        {
            DataSet dsPDC = new DataSet();
            try
            {
                string[] strNames = { "FromDate","ToDate" };
                object[] objParameters = { FromDate, ToDate};
                dsPDC = SystemClass.GlobalConnection.GetDataSet("uspPDCPaymentGetAll",strNames,objParameters);
                return dsPDC;
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("ProbRepost", exp, true, exp.Message, "blMakePayment__blGetAllPDCPay");
                return dsPDC;
            }
        }

        /// <summary>
        /// Builds voucher rows in dsInvoice from the header's account, series and id with Post
        /// false, so nothing is saved through blVoucherMasAddUpd.
        /// </summary>
        public override bool blPostingAccount()
        {
            return blPostingAccount(dsInvoice, dsInvoice.Transaction[0].FKPostAccID, dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].PKInvID, false);
        }
        /// <summary>
        /// Fills VoucherTrn and VoucherDtl of dsPayment and saves them only when Post is true. Any
        /// exception is reported and turns into a false result.
        /// </summary>
        private bool blPostingAccount(dsPurchase dsPayment, long AccountID,long FKSeriesID, long nUID,bool Post)
        {
            BL.CommonUI.blCrCardTypeMaster objCardType;
            BL.Account.blVouchers blVch;
            BL.Inventory.blTransactionSeries blSeries;
            dsTransactionSeries dsSeries;
            string PartyName = "";
            long AccID = 0, CashID = 0, CreditCardID = 0, PostingAccID=0,FKLocationID=0;
            string strNarration = "";
            bool AutoVerify = false;
            drDetail[] drGroupSup;
            decimal CashAmt = 0.00M, CreditCardAmt = 0.00M, ChequeAmt = 0.00M, Rebate = 0.00M, Interest = 0.00M, NetAmt = 0.00M, pRebate = 0.00M, DelAmt = 0, RecAmt = 0;
            try
            {
                objCardType = new BL.CommonUI.blCrCardTypeMaster();
                blVch = new BL.Account.blVouchers();
                blSeries = new BL.Inventory.blTransactionSeries();
                dsSeries = blSeries.dsTranSeries;
                // The series supplies the location used for all main entries and the AutoVerify
                // flag for the voucher.
                blSeries.blGetUniqueData(FKSeriesID);
                FKLocationID = dsSeries.Series_Mas[0].FKLocationID;

                foreach (drDetail dr in dsPayment.Detail.Rows)
                {
                    if (dr.ModeForm != 2)
                    {
                        // Appends "InvoiceNo Dated date, " for each active row; the date is the
                        // seventh entry of GetDateTimeFormats for the current culture, with dashes
                        // replaced by spaces.
                        PartyName = PartyName + dr.InvoiceNo + " Dated " + SwilConvert.ToDateTime(dr.InvoiceDate).GetDateTimeFormats()[6].ToString().Replace("-", " ") + ", ";
                    }
                }
                if (PartyName != "")
                {
                    // Drops the trailing ", "; e.g. rows A1 and B2 give " Against Invoice No.(s)
                    // A1 Dated …, B2 Dated …".
                    PartyName = " Against Invoice No.(s) " + PartyName.Substring(0, PartyName.Length - 2);
                }
                
                if (Post == true)
                {
                    blPayment objPayment = new blPayment();
                    objPayment.blGetData(FKSeriesID, nUID);
                    string EntryNo = SwilConvert.ToString(dsPayment.Transaction[0].EntryNo);
                }
                // The narration names the posting account, the vendor receipt number and date, the
                // cheque number and date only when Cheque is ticked, and the invoice list.
                strNarration = "Paid To " + dsPayment.Transaction[0].PostingAccount + " Against Vendor Receipt No. " + dsPayment.Transaction[0].RefNo
                    + " Dated " + SwilConvert.ToDateTime(dsPayment.Transaction[0].RefDate).GetDateTimeFormats()[6].ToString().Replace("-", " ") +
                    (dsPayment.Transaction[0].Cheque == true ? " Cheque No " + dsPayment.Transaction[0].ChequeNo + " Dated " + SwilConvert.ToDateTime(dsPayment.Transaction[0].ChequeDate).GetDateTimeFormats()[6].ToString().Replace("-", " ") : "")
                    + PartyName;
                if (dsPayment.Transaction[0].Remarks.Trim().Length != 0) strNarration += " " + dsPayment.Transaction[0].Remarks;
                AutoVerify = dsSeries.Series_Mas[0].AutoVerify;
                dsPayment.VoucherDtl.FKLocationIDColumn.DefaultValue = FKLocationID;
                // The full narration goes on the voucher header only; it is cleared afterwards, so
                // every entry line gets an empty narration.
                blVch.CreateVoucherTrnRow(dsPayment, strNarration, AutoVerify); 

                strNarration = "";
                CashID = gblstrAccCashInHand;
                CreditCardID = dsPayment.Transaction[0].FKBankPostID;
                CreditCardAmt = dsPayment.Transaction[0].CreditCardAmt;
                ChequeAmt = dsPayment.Transaction[0].ChequeAmt;
                CashAmt = dsPayment.Transaction[0].CashAmt;
                Rebate = dsPayment.Transaction[0].Rebate;
                Interest = dsPayment.Transaction[0].Interest;
                // e.g. cash 900, rebate 100 and interest 20 give a NetAmt of 980.
                NetAmt = CashAmt + ChequeAmt + CreditCardAmt + Rebate - Interest;
                AccID = AccountID;
                    // Payment, interest and rebate on active rows at other locations are taken out
                    // of the header totals here and posted per series below.
                    drGroupSup = dsPayment.Detail.GetSelectedRows("FKLocationID <> " + FKLocationID + "And ModeForm <> 2 ");
                    RecAmt = SwilConvert.ToDecimal(dsPayment.Detail.Compute(" Sum(PayRcptAmt) ", "FKLocationID <> " + FKLocationID + "And ModeForm <> 2 "));
                    DelAmt = SwilConvert.ToDecimal(dsPayment.Detail.Compute(" Sum(Interest)", "FKLocationID <> " + FKLocationID + "And ModeForm <> 2 "));
                    pRebate = SwilConvert.ToDecimal(dsPayment.Detail.Compute("Sum(Rebate)", "FKLocationID <> " + FKLocationID + "And ModeForm <> 2 "));
                    NetAmt -= RecAmt;
                    Interest -= DelAmt;
                    Rebate -= pRebate;
                    // The posting account receives the negated net amount at the series location;
                    // continuing the example, 300 paid on other-location rows leaves 680, posted
                    // as -680.
                    blVch.VoucherEntry(ref dsPayment, AccID, NetAmt * -1, strNarration, FKLocationID);
                    // Only the interest that belongs to the series location is posted, negated, to
                    // the payable interest account.
                    if (Interest > 0)
                    {
                        blVch.VoucherEntry(ref dsPayment, gblstrAccPayInterest, Interest * -1, strNarration, FKLocationID);
                    }
                    if (drGroupSup.Length > 0)
                    {
                        // Each entry sums a whole series, so it is posted once per series, at the
                        // first row of that series.
                        System.Collections.Generic.List<string> PostedSeries = new System.Collections.Generic.List<string>();
                        foreach (drDetail dr in dsPayment.Detail.Rows)
                        {
                            PostingAccID = dr.FKLocationID;
                            // PostingAccID holds the row's location id, and entries for that
                            // series are posted under it.
                            if (PostingAccID != FKLocationID && !PostedSeries.Contains(dr["SeriesNo"].ToString()))
                            {
                                PostedSeries.Add(dr["SeriesNo"].ToString());
                                RecAmt = SwilConvert.ToDecimal(dsPayment.Detail.Compute(" Sum(PayRcptAmt)", "SeriesNo = '" + dr["SeriesNo"].ToString() + "' And ModeForm <> 2 "));
                                DelAmt = SwilConvert.ToDecimal(dsPayment.Detail.Compute("Sum(Interest)", "SeriesNo = '" + dr["SeriesNo"].ToString() + "' And ModeForm <> 2 "));
                                pRebate = SwilConvert.ToDecimal(dsPayment.Detail.Compute(" Sum(Rebate)", "SeriesNo = '" + dr["SeriesNo"].ToString() + "' And ModeForm <> 2 "));
                                // Each series gets its own negated payment, interest and rebate
                                // entries; the rebate here goes to gblstrAccRcptRebate, not to
                                // gblstrAccPayRebate used further down.
                                blVch.VoucherEntry(ref dsPayment, AccID, RecAmt * -1, strNarration, PostingAccID);
                                if (DelAmt > 0)
                                {
                                    blVch.VoucherEntry(ref dsPayment, gblstrAccPayInterest, DelAmt * -1, strNarration, PostingAccID);
                                }
                                if (pRebate > 0)
                                {
                                    blVch.VoucherEntry(ref dsPayment, gblstrAccRcptRebate, pRebate * -1, strNarration, PostingAccID);
                                }
                            }
                        }
                    }

                    if (ChequeAmt > 0)
                    {
                        // The cheque entry must come before the credit-card block, because
                        // CreditCardID still holds the header's bank posting account here and is
                        // replaced there.
                        blVch.VoucherEntry(ref dsPayment, CreditCardID, ChequeAmt, strNarration, FKLocationID);
                    }
                    if (CreditCardAmt > 0)
                    {
                        objCardType.blGetUniqueData(dsPayment.Transaction[0].FKBankCreditCardID);
                        // The credit-card entry is posted to the posting account of the selected
                        // card type.
                        CreditCardID = Convert.ToInt64(objCardType.dsCreditCardType.CreditCardType_Mas[0]["FKPostingID"]);
                        blVch.VoucherEntry(ref dsPayment, CreditCardID, CreditCardAmt, strNarration, FKLocationID);
                    }
                    if (CashAmt > 0)
                    {
                        blVch.VoucherEntry(ref dsPayment, CashID, CashAmt, strNarration, FKLocationID);

                    }
                    if (Rebate > 0)
                    {
                        // Only the rebate left after other-location rows is posted here.
                        blVch.VoucherEntry(ref dsPayment, gblstrAccPayRebate, Rebate, strNarration, FKLocationID);
                    }

                blVch.CheckVoucherAmt(dsPayment);

                // The voucher total is the sum of positive active lines only; negated entries are
                // not counted.
                dsPayment.VoucherTrn[0].VoucherAmt = SwilConvert.ToDecimal(dsPayment.VoucherDtl.Compute("Sum(VoucherAmt)", " ModeForm <> 2 And VoucherAmt>0"));
                if (Post == true)
                {
                    // Only at this point is the voucher saved; otherwise the rows stay in the
                    // dataset.
                    blVch.blVoucherMasAddUpd(dsPayment);
                }
                return true;
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("ProbRepost", exp, true, exp.Message, "blPayment__blPostingAccount");
                return false;
            }
        }

        
        /// <summary>
        /// Passes the series and invoice ids as FKSeriesID and PurchaseInvID; unlike the PDC
        /// methods there is no catch, so exceptions reach the caller.
        /// </summary>
        public DataSet blGetDueAmount(long FKSeriesID, long nUID)
        {
            string[] strNames = { "FKSeriesID", "PurchaseInvID" };
            object[] objValues = { FKSeriesID, nUID };
            return SystemClass.GlobalConnection.GetDataSet("uspGetPaymentDueAmt", strNames, objValues);
        }
        /// <summary>
        /// The result set is discarded; the outcome is the procedure's return value converted to
        /// bool. IncCrNote is not passed to the procedure.
        /// </summary>
        public bool blAdjustPaymentDtl(bool IncCrNote,DateTime AsOnDate,long LocationID,string strFilterSeries,long FKPartyID)
        {
            
            object returnValue = null;
            string[] strNames = { "ToDate","LocationID","strFilterSeries","FKPartyID" };
            object[] objValues = { AsOnDate, LocationID,strFilterSeries,FKPartyID };
            SystemClass.GlobalConnection.GetDataSet("uspPaymentAdjustDtl", strNames, objValues, out returnValue);
            return SwilConvert.ToBoolean(returnValue);
        }
    }
}
