/*
 * Records a dishonoured cheque and posts the vouchers that reverse it. The constructor stores the
 * alias, transaction tag, type and flags in dsInvoice's extended properties before running
 * blSetProperties. blSetBaseProperties and blPostSetProperties each run the base version first,
 * then swap in dishonour procedures, switch off item-level checks and relabel detail columns.
 * blValidData checks header fields of the first Transaction row. blPostingAccount builds one
 * voucher from the first Detail row: negative entries go to the party and interest accounts and
 * positive ones to rebate and bank, split by location when the cheque came from a receipt.
 */
using System.Data;
using BL.Main;
using BL.Sale;
using BL.Receivable;
using GeneralClass;
using VelveMex.DataSets;
using SystemClass;

namespace BL.Sale
{
    class blChequeDishonoured : blTran
    {
        public blChequeDishonoured()
        {
            ((DataSet)dsInvoice).ExtendedProperties["TranAlias"] = "CHDH";
            ((DataSet)dsInvoice).ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.AccChequeDishonoured;
            ((DataSet)dsInvoice).ExtendedProperties["TranType"] = 'R';
            ((DataSet)dsInvoice).ExtendedProperties["StockFlag"] = 'N';
            ((DataSet)dsInvoice).ExtendedProperties["PostInAc"] = true;

            // Runs after the extended properties are stored, so any of them it reads already hold
            // the dishonour values.
            blSetProperties();
        }

        /// <summary>
        /// To Set the base Properties  are nedded to Set or inherited from the Base Transactions BL{blTran}
        /// </summary>
        public override void blSetBaseProperties()
        {
            // Base defaults are set first so the assignments below replace them.
            base.blSetBaseProperties();

            GetDataSP = "uspDishonourChqGet";
            SaveDataSP = "uspDishonourChqAddUpd";
            DeleteDataSP = "uspDishonourChqDelete";
            CheckRefrencesSP = "uspDishonourChqIsExist";
            GetDataForListSP = "uspDishonourChqGetAll";
            GetAdvanceListSP = "uspGetDishonourchqList";
            TranTableName = "tblChequesDishounourd_Trn";
            UniqueColumn = "PKChequeDishounourdID";
            // Turns off the inherited footer, reference, margin, batch colour, rate and price-list
            // handling for this transaction.
            ValidateFooter = false;
            ValidateRefrences = false;
            ValidateMargin = false;
            ValidateBatchColor = false;
            ValidateRates = false;
            ApplyPriceList = false;
        }

        /// <summary>
        /// To Set the base Properties are nedded to Set or inherited from the Base Transactions BL Apart from blSetBaseProperties on post settings{blPostingSetProperties}
        /// </summary>
        public override void blPostSetProperties()
        {
            base.blPostSetProperties();
            // Applied after the base post settings, so these captions replace any the base
            // assigned.
            dsInvoice.Detail.InvoiceNoColumn.Caption = "Entry No/L";
            dsInvoice.Detail.InvoiceDateColumn.Caption = "Entry Date/L";
            dsInvoice.Detail.AccountColumn.Caption = "Account/L";
            dsInvoice.Detail.ChequeNoColumn.Caption = "Cheque No/L";
            dsInvoice.Detail.ChequeDateColumn.Caption = "Cheque Date/L";
            dsInvoice.Detail.ChequeAmtColumn.Caption = "Cheque Amount/L";
            dsInvoice.Detail.ChequeBankColumn.Caption = "Drawing Bank/L";
        }

        /// <summary>
        /// To validate the Data Needs while updating or Saving to the Database
        /// </summary>
        /// <returns></returns>
        public override dsMessage blValidData()
        {
            // Each failed check appends a message instead of returning, so one call reports every
            // missing header field.
            dsMessages = new dsMessage();

            if (dsInvoice.Transaction[0].FKBankCreditCardID == 0)
            {
                blSetErrorMessage(dsMessages, GlobalError.GetMessage("SelAcc"), "Header");
            }
            // Only an exact empty string fails here; a whitespace-only cheque number passes.
            if (dsInvoice.Transaction[0].ChequeNo == string.Empty)
            {
                blSetErrorMessage(dsMessages, GlobalError.GetMessage("ChqNo"), "Header");
            }
            if (dsInvoice.Transaction[0].FKSeriesID == 0)
            {
                blSetErrorMessage(dsMessages, GlobalError.GetMessage("Series"), "Header");
            }
            blCheckEntryDate();
            return dsMessages;
        }

        /// <summary>
        /// To post the voucher entries of the dishonoured cheque
        /// </summary>
        /// <returns></returns>
        public override bool blPostingAccount()
        {
            // The AutoVerify flag of the transaction is passed to the voucher header row created
            // below.
            bool blnAutoJournalVchType = dsInvoice.Transaction[0].AutoVerify;
            // A fresh voucher object is created per posting, and its header row must exist before
            // any VoucherEntry call.
            objBlVoucher = new BL.Account.blVouchers();
            objBlVoucher.CreateVoucherTrnRow(dsInvoice, "", blnAutoJournalVchType);

            // Only the first Detail row supplies the cheque; its amount is the total posted to the
            // bank at the end.
            decimal decChequeAmt = dsInvoice.Detail[0].ChequeAmt;
            string strNarration = "";

            strNarration = "Cheque No. " + dsInvoice.Detail[0].ChequeNo
                            + " Dated " + dsInvoice.Detail[0].ChequeDate.GetDateTimeFormats()[6];
            DataRow[] drRow;
            long lngLocationID;
            long lngRowLocationID;
            decimal decCurDR = 0.0M;
            decimal decInterest = 0.0M;
            decimal decRebate = 0.0M;
            decimal decOldInterest = 0.0M;
            decimal decOldRebate = 0.0M;
            decimal dcOldDRAmt = 0.0M;

            // A cheque taken from a receipt reloads that receipt and splits the reversal by
            // location; any other source posts one party entry for the whole amount.
            if (dsInvoice.Detail[0].TranAlias == "RCPT")
            {
                blReceipts objblReceipts = new blReceipts();
                drDetail drPrimaryDetailRow = dsInvoice.Detail[0];
                dsPurchase dsTransactions = objblReceipts.dsInvoice;

                // Loads the receipt by the detail row's series and ID into
                // objblReceipts.dsInvoice, which dsTransactions already references.
                objblReceipts.blGetData(drPrimaryDetailRow.FKSeriesID, drPrimaryDetailRow.ID);
                lngLocationID = dsTransactions.Transaction[0].FKLocationID;
                decRebate = dsTransactions.Transaction[0].Rebate;
                decInterest = dsTransactions.Transaction[0].Interest;
                // Example: cheque 1000, rebate 50, interest 20 gives 1000 + 50 - 20 = 1030 before
                // other-location amounts are removed.
                decCurDR = dsTransactions.Transaction[0].ChequeAmt + decRebate - decInterest;

                //Select All rows except LocationID and modeform not round off
                drRow = dsTransactions.Detail.GetSelectedRows("FKLocationID <> " + lngLocationID + "And ModeForm <> 2 ");

                //Get PayRcpt Amt other than location id
                dcOldDRAmt = GeneralClass.SwilConvert.ToDecimal(dsTransactions.Detail.Compute(" Sum(PayRcptAmt) ", "FKLocationID <> "
                                                                                                + lngLocationID + "And ModeForm <> 2 "));

                //Get Interest amt other than location id
                decOldInterest = GeneralClass.SwilConvert.ToDecimal(dsTransactions.Detail.Compute("Sum(Interest)", "FKLocationID <> "
                                                                                                + lngLocationID + "And ModeForm <> 2 "));

                //Get Rebate amt other than location id
                decOldRebate = GeneralClass.SwilConvert.ToDecimal(dsTransactions.Detail.Compute("Sum(Rebate)", "FKLocationID <> "
                                                                                                       + lngLocationID + "And ModeForm <> 2 "));
                //Calculate amt for location id
                decCurDR -= dcOldDRAmt;
                // Continuing: if other-location rows sum PayRcptAmt 300, interest 5 and rebate 10,
                // the current location keeps 730, interest 15 and rebate 40.
                decInterest -= decOldInterest;
                decRebate -= decOldRebate;

                //To Post Amount for location id
                if (decCurDR > 0)
                {
                    // Party entry is negative and is skipped when the remaining amount is zero or
                    // below.
                    objBlVoucher.VoucherEntry(dsInvoice, dsInvoice.Detail[0].FKAccountID, (-1) * decCurDR,
                                                strNarration, lngLocationID);
                }
                // Cleared so only the first party entry carries the cheque narration.
                strNarration = "";
                if (decInterest > 0)
                {
                    objBlVoucher.VoucherEntry(dsInvoice, gblstrAccRcptInterest, (-1) * decInterest,
                                            strNarration, lngLocationID);
                }
                if (decRebate > 0)
                {
                    // Rebate is posted positive, the opposite sign to interest.
                    objBlVoucher.VoucherEntry(dsInvoice, gblstrAccRcptRebate, decRebate,
                                                    strNarration, lngLocationID);
                }
                //To post account of another location id
                if (drRow.Length > 0)
                {
                    // Holds series numbers already posted so each SeriesNo is reversed once, even
                    // when several detail rows share it.
                    System.Collections.Generic.HashSet<string> hsPostedSeries = new System.Collections.Generic.HashSet<string>();
                    foreach (drDetail dr in dsTransactions.Detail.Rows)
                    {
                        lngRowLocationID = dr.FKLocationID;
                        // Add returns false for a repeated series; rows at the receipt's own
                        // location are never added, thanks to the short-circuit.
                        if (lngRowLocationID != lngLocationID && hsPostedSeries.Add(dr["SeriesNo"].ToString()))
                        {
                            // Sums cover every row with that SeriesNo excluding ModeForm 2,
                            // whatever its location, and post at the location of the first row
                            // seen for the series.
                            dcOldDRAmt = GeneralClass.SwilConvert.ToDecimal(dsTransactions.Detail.Compute(" Sum(PayRcptAmt)",
                                                "SeriesNo = '" + dr["SeriesNo"].ToString() + "' And ModeForm <> 2 "));

                            decOldInterest = GeneralClass.SwilConvert.ToDecimal(dsTransactions.Detail.Compute(" Sum(Interest)",
                                              "SeriesNo = '" + dr["SeriesNo"].ToString() + "' And ModeForm <> 2 "));

                            decOldRebate = GeneralClass.SwilConvert.ToDecimal(dsTransactions.Detail.Compute(" Sum(Rebate)",
                                                "SeriesNo = '" + dr["SeriesNo"].ToString() + "' And ModeForm <> 2 "));

                            // Unlike the current-location entry, this one is posted even when the
                            // sum is zero.
                            objBlVoucher.VoucherEntry(dsInvoice, dsInvoice.Detail[0].FKAccountID, (-1) * dcOldDRAmt,
                                        strNarration, lngRowLocationID);
                            if (decOldInterest > 0)
                            {
                                objBlVoucher.VoucherEntry(dsInvoice, gblstrAccRcptInterest, (-1) * decOldInterest,
                                                                        strNarration, lngRowLocationID);
                            }
                            if (decOldRebate > 0)
                            {
                                objBlVoucher.VoucherEntry(dsInvoice, gblstrAccRcptRebate, decOldRebate,
                                                             strNarration, lngRowLocationID);
                            }
                        }
                    }
                }
            }
            else
            {
                // Non-receipt source: the whole cheque amount goes to the party at the
                // transaction's location.
                objBlVoucher.VoucherEntry(dsInvoice, dsInvoice.Detail[0].FKAccountID, (-1) * decChequeAmt,
                                                           strNarration, dsInvoice.Transaction[0].FKLocationID);
            }
            strNarration = "Cheques Dishonoured By Bank On "
           + dsInvoice.Transaction[0].EntryDate.GetDateTimeFormats()[6];
            // Bank side gets the full cheque amount, positive, at the transaction's location.
            objBlVoucher.VoucherEntry(dsInvoice, dsInvoice.Transaction[0].FKBankCreditCardID, decChequeAmt,
                                                                strNarration, dsInvoice.Transaction[0].FKLocationID);
            // Set after all entries so the voucher total equals the cheque amount.
            dsInvoice.VoucherTrn[0].VoucherAmt = decChequeAmt;
            return true;
        }
    }
}
