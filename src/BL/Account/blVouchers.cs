/*
 * Business logic for accounting vouchers. It configures the shared transaction base with voucher
 * stored procedures, validates a voucher's lines before save, and moves cheque data between the
 * header and the bank line on load and save. A second group of methods turns an invoice's totals
 * into voucher postings. CreateVoucherTrnRow retires the old postings, blPostingAccount,
 * CategoryTaxEntries and BillingHeadPosting add signed amounts through the VoucherEntry overloads,
 * which merge entries that share a key, and CheckVoucherAmt moves any rounding residual onto the
 * row flagged IsFirstAc. Other methods read, delete, finalise or convert vouchers by calling
 * procedures directly, save scaled copies on a schedule, and turn pending bills into a journal
 * voucher. Rows with ModeForm 2 are left out by nearly every filter, and positive and negative
 * VoucherAmt values stand for the two sides of an entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using VelveMex.DataSets;
using GeneralClass;
using SystemClass;
using VelveMex;
using DataSets = VelveMex.DataSets;



namespace BL.Account
{
    /// <summary>
    /// Derives from blTran. The two-argument constructor stores voucher settings in dsInvoice's
    /// extended properties and then calls blSetProperties. The overrides below set the base members
    /// that hold procedure names, validation switches and column defaults for vouchers.
    /// </summary>
    class blVouchers : BL.Main.blTran
    {
        /// <summary>
        /// Leaves dsInvoice's extended properties unset. Only the two-argument constructor fills
        /// them and calls blSetProperties.
        /// </summary>
        public blVouchers()
        {

        }

        /// <summary>
        /// blPopUpValidData and blGenerateMultipleVoucher read Tag and TranAlias back from these
        /// properties to build a second instance with the same settings.
        /// </summary>
        public blVouchers(Object Tag, string TranAlias)
        {
            // The values are written before blSetProperties runs, so anything that reads them
            // during that call already sees them. TranType and StockFlag are stored as char values
            // and PostInAc as a bool.
            this.dsInvoice.ExtendedProperties["TranAlias"] = TranAlias;
            this.dsInvoice.ExtendedProperties["Tag"] = Tag;
            this.dsInvoice.ExtendedProperties["TranType"] = 'A';
            this.dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            this.dsInvoice.ExtendedProperties["PostInAc"] = false;
            this.blSetProperties();
        }

        /// <summary>
        /// Calls the base first and then overwrites its values with the voucher ones. The
        /// voucher-specific checks are made in blValidData and IsDetailGrid below, not through
        /// these switches.
        /// </summary>
        public override void blSetBaseProperties()
        {
            base.blSetBaseProperties();
            //=============Procedures for modify Procedure
            this.GetDataSP = "uspVoucherGet";
            this.SaveDataSP = "uspVoucherInsertUpdate";
            this.DeleteDataSP = "uspVoucherMasDelete";
            this.CancelDataSP = "uspVoucherConvertToDraft";
            this.GetDataForListSP = "uspVoucherTrnGetAll";
            this.CheckRefrencesSP = "uspVoucherIsExist";
            //============Procedures for List
            this.UniqueColumn = "PKVoucherID";
            //============Other Properties
            this.TranTableName = "tblVoucher_Trn";
            // Every validation switch the base exposes here is set to false for vouchers,
            // including price-list use.
            this.ValidateFooter = false;
            this.ValidateRefrences = false;
            this.ValidateMargin = false;
            this.ValidateBatchColor = false;
            this.ValidateRates = false;
            this.ValidateParty = false;
            this.ValidateLocation = false;
            this.ApplyPriceList = false;

        }

        /// <summary>
        /// Sets defaults, captions and two expression columns on the typed tables once the
        /// properties are in place.
        /// </summary>
        public override void blPostSetProperties()
        {
            // New VoucherDtl rows take the user's default location id and name unless set.
            // IsDetailGrid reports an empty location for any live line whose FKLocationID is 0.
            this.dsInvoice.VoucherDtl.FKLocationIDColumn.DefaultValue = SystemClass.General.gblIntUserDefLocationID;
            this.dsInvoice.VoucherDtl.StockLocationColumn.DefaultValue = SystemClass.General.gblstrUserDefLocation;
            this.dsInvoice.VoucherDtl.FKLocationIDColumn.Caption = "Location/N";
            this.dsInvoice.VoucherDtl.StockLocationColumn.Caption = "Location";
            this.dsInvoice.Detail.RebateColumn.Caption = "Rebate";
            this.dsInvoice.Detail.InterestColumn.Caption = "Interest";
            this.dsInvoice.Detail.PayRcptAmtColumn.Caption = "PayRcptAmt";
            this.dsInvoice.Detail.pRebateColumn.Caption = "pRebate";
            this.dsInvoice.Detail.pInterestColumn.Caption = "pInterest";
            this.dsInvoice.Detail.pPayRcptAmtColumn.Caption = "pPayRcptAmt";
            this.dsInvoice.Detail.CrDrColumn.Caption = "CrDr";
            this.dsInvoice.Detail.AmountCrDrColumn.Caption = "AmountCrDr";
            this.dsInvoice.Detail.AmountColumn.Caption = "Amount";
            this.dsInvoice.Detail.SeriesNoColumn.Caption = "SeriesNo";
            this.dsInvoice.Detail.FKPartyIDColumn.Caption = "FKPartyID";
            this.dsInvoice.Detail.CreditAmtColumn.Caption = "Due Amount";
            this.dsInvoice.Detail.NetAmtColumn.Caption = "Net Amount";
            this.dsInvoice.Detail.DueQtyColumn.Caption = "DueQty/N";
            // Amount treats a null PayRcptAmt or Interest as 0, and AmountCrDr treats a null CrDr
            // as 1. For example, PayRcptAmt 400, Interest 20 and CrDr -1 give Amount 420 and
            // AmountCrDr -420.
            this.dsInvoice.Detail.AmountColumn.Expression = "IsNull(PayRcptAmt,0)  + IsNull(Interest,0)";
            // blCalculateDetailBalance sums AmountCrDr per voucher line, so this column carries
            // the signed adjustment that is set against each line.
            this.dsInvoice.Detail.AmountCrDrColumn.Expression = "IsNull(Amount,0) * IsNull(CrDr,1)";
        }

        /// <summary>
        /// After the base load, for V_JR and V_PY, splits the text stored in the header's ChequeNo
        /// into a cheque number, a cheque date and remarks. The number and date are put on the
        /// first bank line that has a credit. blSaveData copies a line's cheque number and date to
        /// the header in the other direction.
        /// </summary>
        public override void blGetData(long FKSeriesID, long nUID)
        {
            base.blGetData(FKSeriesID, nUID);
            // The base read totals the item lines a voucher has none of; its total is its credit side, as the screen saves it.
            if (dsInvoice.Transaction.Count > 0) dsInvoice.Transaction[0].NetAmt = dsInvoice.VoucherDtl.ComputeSum("Credit", " ModeForm <> 2");
            // Cheque parsing is done only for the same two aliases for which blSaveData copies
            // cheques into the header.
            if (TranAlias == "V_JR" || TranAlias == "V_PY")
            {
                if (dsInvoice.Transaction.Count > 0)
                {
                    if (dsInvoice.Transaction[0].ChequeNo != string.Empty)
                    {
                        string ChequeNo = "";
                        string ChequeDate = "";
                        string remarks = "";
                        
                        string chr = dsInvoice.Transaction[0].ChequeNo;

                        if (chr != "")
                        {
                            // Adding 10 steps over the ten characters of "Cheque No.". If the text
                            // starts with that marker and "Dated" sits at index 16, ChequeNo
                            // becomes Substring(10, 6). When "Dated" is missing, j is -1 and
                            // ChequeNo stays empty. When the marker itself is missing, IndexOf
                            // gives -1 and i becomes 9.
                            int i = chr.IndexOf("Cheque No.") + 10;
                            int j = chr.IndexOf("Dated");
                            if (j != -1)
                            {
                                ChequeNo = chr.Substring(i, j - i);
                            }

                            // Adding 6 steps over the five letters of "Dated" and one more
                            // character. The date runs up to the first gblcharSeprater. Without a
                            // separator, ChequeDate stays empty and that empty string is what
                            // SwilConvert.ToDateTime receives below.
                            i = chr.IndexOf("Dated") + 6;
                            j = chr.IndexOf(gblcharSeprater);
                            if (j != -1)
                            {
                                ChequeDate = chr.Substring(i, j - i);
                            }

                            // Reuses the separator position. Remarks are everything after the
                            // first separator and stay empty when there is none, so the header
                            // Remarks is then overwritten with an empty string.
                            i = j;
                            if (i != -1)
                            {
                                remarks = chr.Substring(i + 1);
                            }


                            dsInvoice.Transaction[0].Remarks = remarks;

                            // Only the first line in the gblintBankGroup or gblintBankOverdraft
                            // group with a positive Credit gets the cheque, because of the break.
                            // Debit bank lines and later credit bank lines keep their own cheque
                            // fields.
                            foreach (DataSets.drVoucherDtl dr in dsInvoice.VoucherDtl.Rows)
                            {
                                if (dr.FKAccGrpID == SystemClass.General.gblintBankGroup || dr.FKAccGrpID == SystemClass.General.gblintBankOverdraft)
                                {
                                    if (dr.Credit > 0)
                                    {
                                        dr.ChequeNo = ChequeNo;
                                        dr.ChequeDate = SwilConvert.ToDateTime(ChequeDate);
                                        break;
                                    }
                                }
                            }

                        }
                    }
                }   
            }
        }

        /// <summary>
        /// Creates a fresh dsMessages and checks the header series and entry date. IsDetailGrid
        /// runs only when both are set. blCheckEntryDate then runs whatever the earlier results
        /// were. Callers read the outcome from the returned message set, since ErrStatus is not
        /// returned. After an exception is handed to GlobalError.ErrorHandling, whatever dsMessages
        /// holds at that point is still returned.
        /// </summary>
        public override VelveMex.DataSets.dsMessage blValidData()
        {

            try
            {
                string Message = "";
                int ErrStatus = 1;
                // dsMessages is a field replaced on each call, so messages from an earlier
                // validation do not carry over. IsDetailGrid writes into this same object.
                dsMessages = new DataSets.dsMessage();

                // Needs a Transaction row at index 0. With an empty Transaction table the indexer
                // throws and the catch below handles it.
                if (this.dsInvoice.Transaction[0].FKSeriesID == 0)
                {
                    Message += "," + SystemClass.GlobalError.GetMessage("Empty", "Series");
                    ErrStatus = 0;
                }
                // The entry date is read through the untyped row and compared as a string, so any
                // value whose SwilConvert string form is empty counts as missing.
                if (SwilConvert.ToString(this.dsInvoice.Tables[this.dsInvoice.Transaction.TableName].Rows[0]["EntryDate"]) == "")
                {
                    Message += "," + SystemClass.GlobalError.GetMessage("Empty", "Entry Date");
                    ErrStatus = 0;
                }

                // Detail checks run only when the header passed, so a missing series or date
                // produces just the header messages.
                if (ErrStatus > 0)
                {
                    if (!this.IsDetailGrid())
                    {
                        ErrStatus = 0;
                    }
                }

                // IsDetailGrid writes its own detail messages. When only the detail checks fail,
                // Message is empty and no header message is added.
                if (ErrStatus == 0)
                {
                    if (Message.Length > 0)
                    {
                        base.blSetErrorMessage(dsMessages, Message.Substring(2), "Header");
                    }
                }

                // Runs even when the header or detail checks have already failed.
                this.blCheckEntryDate();



            }
            catch (Exception ex)
            {
                // The context string passed here names a purchase-invoice routine, so errors
                // logged from voucher validation carry that label.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmPurchaseInvoice_ValidData()");

            }

            return dsMessages;
        }

        /// <summary>
        /// First marks rows that have no account with ModeForm 2, so they drop out of every later
        /// VoucherDtl filter and total. It then checks each remaining line, then the voucher as a
        /// whole: the credit and debit totals, at least one live line and, outside draft mode, each
        /// bill adjustment against the amount still due. Errors go to dsMessages through
        /// blSetErrorMessage and warnings through blSetwrnMess. Only some errors make the result
        /// false, so callers should also read the messages.
        /// </summary>
        private bool IsDetailGrid()
        {
            bool ErrStatus = true;
            decimal totCreditAmt;
            decimal totDebitAmt;
            decimal DueAmt = 0.00M;
            bool ChkSameAcc = true;
            bool ChkSameParty = true;


            foreach (VelveMex.BrironexDataRow dr in this.dsInvoice.VoucherDtl)
            {
                DataSets.drVoucherDtl drVoucherDtl = (DataSets.drVoucherDtl)dr;
                // This changes the caller's data. A line with FKAccountID 0 or less is marked
                // ModeForm 2 here and stays marked after validation returns.
                if (drVoucherDtl.FKAccountID <= 0)
                {
                    drVoucherDtl.ModeForm = 2;
                }

                // Every check inside this block skips the rows just marked and any rows that were
                // already marked 2.
                if (drVoucherDtl.ModeForm != 2)
                {
                    if (drVoucherDtl.FKLocationID == 0)
                    {
                        base.blSetErrorMessage(dsMessages, drVoucherDtl.Account + "," + SystemClass.GlobalError.GetMessage("Empty", "Location"), "Detail");
                    }

                    // Only a warning, raised for any credit line on the gblstrAccCashInHand
                    // account. The account's actual balance is not looked at.
                    if (drVoucherDtl.CreditDebit == "Cr" && drVoucherDtl.FKAccountID == SystemClass.General.gblstrAccCashInHand)
                    {
                        base.blSetwrnMess(dsMessages, drVoucherDtl.Account + ",- Account Balance is going negative", "Detail");
                    }

                    // A cheque number without a date is an error. A date without a number is not
                    // checked.
                    if (drVoucherDtl.ChequeNo != String.Empty && SwilConvert.ToString(drVoucherDtl.ChequeDate) == "")
                    {
                        base.blSetErrorMessage(dsMessages, drVoucherDtl.ChequeDate + "," + SystemClass.GlobalError.GetMessage("Empty", "ChequeDate"), "Detail");
                    }

                    if (drVoucherDtl.ApplyCostCenter)
                    {
                        // Sums the cost-centre rows with ModeForm below 2 that belong to this line
                        // by SrNo. A mismatch is reported only when that sum is non-zero, so a
                        // line with ApplyCostCenter but no split yet passes. For example,
                        // VoucherAmt 500 with splits of 300 and 150 sums to 450 and gives
                        // CostCentDtl.
                        decimal CostCentDAmt = SwilConvert.ToDecimal(this.dsInvoice.CostCenterDtl.Compute("Sum(VoucherAmount)", "ModeForm<2 And Srno=" + drVoucherDtl.SrNo));
                        if (!(drVoucherDtl.VoucherAmt == CostCentDAmt) && CostCentDAmt != 0)
                        {
                            base.blSetErrorMessage(dsMessages, drVoucherDtl.Account + "," + SystemClass.GlobalError.GetMessage("CostCentDtl"), "Detail");
                        }
                    }

                    // The bill adjustment checks run only for the aliases V_PY, V_RC and V_JR.
                    if (TranAlias == "V_PY" || TranAlias == "V_RC" || TranAlias == "V_JR")
                    {
                        
                        // DueAmt is the part of this line not matched by its adjustment rows, as
                        // computed by blCalculateDetailBalance.
                        DueAmt = blCalculateDetailBalance(this.dsInvoice.Detail, drVoucherDtl);

                        // A leftover amount on a line in the gblintSundryCreditors or
                        // gblintSundryDebtors group needs a party. Lines in other groups may keep
                        // a leftover without one.
                        if (DueAmt != 0 && drVoucherDtl.FKPartyID == 0)
                        {
                            if (drVoucherDtl.FKAccGrpID == gblintSundryCreditors || drVoucherDtl.FKAccGrpID == gblintSundryDebtors)
                            {
                                base.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("AdvAllowParty"), "Detail");
                                ErrStatus = false;
                            }
                        }

                        // When the leftover has one sign, no live adjustment row of the opposite
                        // CrDr may point at this line. For example, VoucherAmt 1000 with rows of
                        // 600 (CrDr 1) and 100 (CrDr -1) leaves 500, and the CrDr -1 row raises
                        // AdvNtAllowAdj. A zero DueAmt skips both tests. These messages do not
                        // change the return value.
                        if (DueAmt > 0 && dsInvoice.Detail.GetSelectedRows("ModeForm <> 2 And CrDr = -1 And InvoiceSrNo=" + drVoucherDtl.SrNo).Length > 0)
                        {
                            base.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("AdvNtAllowAdj"), "Detail");
                        }
                        else if (DueAmt < 0 && dsInvoice.Detail.GetSelectedRows("ModeForm <> 2 And CrDr = 1 And InvoiceSrNo=" + drVoucherDtl.SrNo).Length > 0)
                        {
                            base.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("AdvNtAllowAdj"), "Detail");
                        }
                        
                    }

                    // Finds live lines with the same account name, with single quotes doubled for
                    // the filter syntax. A repeated account is allowed only when every repeat
                    // carries a party. The first repeat without a party is reported once per
                    // voucher, because ChkSameAcc is then cleared.
                    DataRow[] drTemp = dsInvoice.VoucherDtl.Select("Account='" + drVoucherDtl.Account.Replace("'", "''") + "' And ModeForm<>2");
                    if (drTemp.Length > 1)
                    {
                        if (ChkSameAcc)
                        {
                            foreach (DataRow dr1 in drTemp)
                            {
                                if (SwilConvert.ToInt64(dr1["FKPartyID"]) == 0)
                                {
                                    base.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SameAccNotParty", drVoucherDtl.Account), "Detail");
                                    ChkSameAcc = false;
                                    ErrStatus = false;
                                    break;
                                }
                            }
                        }
                    }

                    // The same Party with the same PartyFlag may appear on only one live line.
                    // Lines with an empty Party are excluded by the Party<>'' term. Like the
                    // account check, this is reported once per voucher.
                    drTemp = dsInvoice.VoucherDtl.Select("Party<>'' And Party='" + drVoucherDtl.Party.Replace("'", "''") + "' And PartyFlag='" + drVoucherDtl.PartyFlag + "' And ModeForm<>2");
                    if (drTemp.Length > 1)
                    {
                        if (ChkSameParty)
                        {
                            base.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SamePartyNotAlw", drVoucherDtl.Party), "Detail");
                            ChkSameParty = false;
                            ErrStatus = false;
                        }
                    }

                }
            }

            // Isnull counts a row with no ModeForm as live. If both totals are zero, only
            // CrDrAmtZero is raised, because the totals are then equal. Credits of 100 against
            // debits of 90 raise CrDrAmtBal with the string forms of 100 and 90.
            totCreditAmt = SwilConvert.ToDecimal(this.dsInvoice.VoucherDtl.Compute("Sum(Credit)", " Isnull(ModeForm,0) <> 2"));
            totDebitAmt = SwilConvert.ToDecimal(this.dsInvoice.VoucherDtl.Compute("Sum(Debit)", " Isnull(ModeForm,0) <> 2"));
            if (totCreditAmt == 0 && totDebitAmt == 0)
            {
                base.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("CrDrAmtZero"), "Detail");
                ErrStatus = false;
            }
            if (totCreditAmt != totDebitAmt)
            {
                base.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("CrDrAmtBal", SwilConvert.ToString(totCreditAmt), SwilConvert.ToString(totDebitAmt)), "Detail");
                ErrStatus = false;
            }

            // Raised on the header tab when every line was marked 2 above or there were no lines
            // at all.
            DataSets.drVoucherDtl[] drRow = this.dsInvoice.VoucherDtl.GetSelectedRows("ModeForm <> 2 ");
            if (drRow.Length == 0)
            {
                base.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("AcNtInVouch"), "Header");
                ErrStatus = false;
            }


            // ======IF DRAFT MODE FALSE THEN IN DETAIL (INVOICE AMT - ADJUSTED AMT) IT SHOULD BE NOT LESS THAN (VOUCHER AMT-PREVOUS DUE AMT) 

            decimal dAmt, vAmt;
            // Skipped entirely while the voucher is in draft mode.
            if (!dsInvoice.Transaction[0].DraftMode)
            {
                dAmt = 0.00M;
                vAmt = 0.00M;
                foreach (drDetail dr in this.dsInvoice.Detail.Rows)
                {
                    if (dr.ModeForm != 2)
                    {
                        // The remaining due for the bill comes from the server through
                        // blGetDueAmount with the card flag false, and is taken as a magnitude.
                        dAmt = Math.Abs(SwilConvert.ToDecimal(blGetDueAmount(dr.FKInvoiceID, dr.FKInvoiceSrID, false)));
                        vAmt = dr.PayRcptAmt + dr.Rebate;
                        // When the stored voucher was already final (pDraftMode false), its
                        // earlier pPayRcptAmt and pRebate are taken off, so only the change is
                        // compared. For example, with a due of 500 and an earlier adjustment of
                        // 300, a new 700 gives 400 and passes. If the stored voucher was a draft,
                        // the full 700 exceeds 500 and raises DueLessAdjAmt.
                        if (!dsInvoice.Transaction[0].pDraftMode)
                        {
                            vAmt = vAmt - dr.pPayRcptAmt - dr.pRebate;
                        }
                        // Rows without an invoice (FKInvoiceID 0) are never compared, although the
                        // due amount is still fetched for them.
                        if (dr.FKInvoiceID != 0 && dAmt < vAmt)
                        {
                            base.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("DueLessAdjAmt"), "Detail");
                            ErrStatus = false;
                        }

                    }

                }
            }
            return ErrStatus;
        }

        /// <summary>
        /// Passes the three values by name to uspGetRcptDueAmt and converts the scalar result with
        /// SwilConvert.ToDecimal. IsDetailGrid calls it once for each live adjustment row, one
        /// round trip each.
        /// </summary>
        public decimal blGetDueAmount(long SalesInvID, long SeriesID, bool RcptByCreditCard)
        {
            string[] paramArray = { "SalesInvID", "SeriesID", "RcptByCreditCard" };
            object[] valueArray = { SalesInvID, SeriesID, RcptByCreditCard };
            return SwilConvert.ToDecimal(SystemClass.GlobalConnection.GetScallerValue("uspGetRcptDueAmt", paramArray, valueArray));
        }

        /// <summary>
        /// For V_JR and V_PY, copies the cheque number and date of the first live line that has a
        /// cheque number into the header and sets Cheque, all before the base save. If no line has
        /// one, the header cheque fields keep their current values.
        /// </summary>
        public override long blSaveData(bool GenerateNewLotNo)
        {
            if (TranAlias == "V_JR" || TranAlias == "V_PY")
            {
                // Remarks is read before the loop and written back after it, so the value saved is
                // the one the header held before the cheque fields were set.
                String Remarks = dsInvoice.Transaction[0].Remarks;
                foreach (VelveMex.DataSets.drVoucherDtl dr in dsInvoice.VoucherDtl.Rows)
                {
                    if (dr.ModeForm != 2)
                    {
                        if (dr.ChequeNo != string.Empty)
                        {
                            dsInvoice.Transaction[0].Cheque = true;
                            dsInvoice.Transaction[0].ChequeNo = dr.ChequeNo;
                            dsInvoice.Transaction[0].ChequeDate = SwilConvert.ToDateTime(dr.ChequeDate);
                            break;
                        }
                    }
                    
                }
                dsInvoice.Transaction[0].Remarks = Remarks;
            }


            // Returns the id from the base save. blGenerateMultipleVoucher treats a value above 0
            // as success.
            return base.blSaveData(GenerateNewLotNo);
        }

        /// <summary>
        /// VoucherMasFinalSave
        /// </summary>
        /// <returns></returns>
        public bool blVoucherMasFinalSave(DataSet dsVoucherMas)
        {
            // Finalises every draft row in the first table of dsVoucherMas by calling
            // uspVoucherFinalUpdate. Rows that are not drafts are skipped. The result of
            // ExecuteSPReturn is not checked, so the method returns true unless something throws.
            bool returnValue = true;
            try
            {
                string[] parameterArray = {"FKSeriesID", "PKVoucherID", "FKUserID" };
                for (int i = 0; i < dsVoucherMas.Tables[0].Rows.Count; i++)
                {
                    DataRow drVMas = dsVoucherMas.Tables[0].Rows[i];
                    if (SwilConvert.ToBoolean(drVMas["DraftMode"]))
                    {
                        // The row's PKInvID is passed under the PKVoucherID parameter name.
                        object[] valueArray ={ SwilConvert.ToInt64(drVMas["FKSeriesID"]), 
						   SwilConvert.ToInt64(drVMas["PKInvID"]),
						   SwilConvert.ToInt64(drVMas["FKUserID"]) };


                        SystemClass.GlobalConnection.ExecuteSPReturn("uspVoucherFinalUpdate", parameterArray, valueArray);

                    }

                }
            }
            catch (Exception ex)
            {
                // A throw stops the loop, and calls already made for earlier rows are not undone
                // here before false is returned.
                SystemClass.GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blVoucher_blVoucherMasFinalSave");
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Adds amt to the live VoucherDtl row with the same account and location, or creates a new
        /// row with ids 0 and ModeForm 0 when there is none. On a merge the narration is
        /// overwritten with the newest value. For example, 100 then -40 on one account and location
        /// leave a single row of 60.
        /// </summary>
        public void VoucherEntry(ref VelveMex.DataSets.dsPurchase dsTempVouch, Int64 accId, decimal amt, string narration, Int64 FKLocationID)
        {
            try
            {
                DataSets.drVoucherDtl dr;
                DataSets.drVoucherDtl[] drs = dsTempVouch.VoucherDtl.GetSelectedRows("FKAccountID = " + accId.ToString() + " And FKLocationID = " + FKLocationID + "And Modeform<>2");

                if (drs.Length == 0)
                {
                    dr = dsTempVouch.VoucherDtl.GetNewRow();

                    dr.FKVoucherID = 0;
                    dr.FKSeriesID = 0;
                    dr.FKAccountID = accId;
                    dr.VoucherAmt = amt;
                    dr.VoucherNarration = narration;
                    dr.FKLocationID = FKLocationID;
                    dr.ModeForm = 0;
                    dsTempVouch.VoucherDtl.AddRow(dr);
                }
                else
                {
                    // Only the first matching row is updated, even if more than one matches.
                    dr = drs[0];
                    dr.VoucherNarration = narration;
                    dr.VoucherAmt = dr.VoucherAmt + amt;
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "blVoucher_VoucherEntry");
            }
        }

        /// <summary>
        /// Check Voucher Amt is zero Then have bug problem
        /// </summary>
        /// <param name="dsInvoice"></param>
        public void CheckVoucherAmt(DataSets.dsPurchase dsInvoice)
        {
            // Rounds every posting with SwilConvert.Round and then sums all rows with no ModeForm
            // filter. This works after CreateVoucherTrnRow because the rows it retired were set to
            // 0.
            foreach (DataSets.drVoucherDtl dr in dsInvoice.VoucherDtl.Rows)
            {
                dr.VoucherAmt = SwilConvert.Round(dr.VoucherAmt);
            }
            // If the rounded postings sum to 0.02, the flagged row is lowered by 0.02 and the
            // total becomes 0. A negative residual raises that row instead.
            decimal Amt = dsInvoice.VoucherDtl.ComputeSum("VoucherAmt", "");
            if (Math.Abs(Amt) >= 0.01M)
            {
                // Selects on the IsFirstAc column that CategoryTaxEntries adds. With no flagged
                // row the residual is left where it is.
                DataSets.drVoucherDtl[] drs = dsInvoice.VoucherDtl.GetSelectedRows("IsFirstAc =1");
                if (drs.Length > 0)
                {
                    drs[0].VoucherAmt = drs[0].VoucherAmt - Amt;
                }
            }
        }

        /// <summary>
        /// This Function Insert and Update Operation in Details Table
        /// </summary>
        /// <param name="dsInvoice"></param>
        /// <param name="strNarr"></param>
        /// <param name="AutoVerify"></param>
        public void CreateVoucherTrnRow(DataSets.dsPurchase dsInvoice, string strNarr, bool AutoVerify)
        {
            // Reuses the first VoucherTrn row if there is one. Otherwise it creates a row keyed by
            // the transaction's PKInvID, series and user.
            DataSets.drVoucherTrn dr;
            if (dsInvoice.VoucherTrn.Count > 0)
            {
                dr = dsInvoice.VoucherTrn[0];
            }
            else
            {
                dr = dsInvoice.VoucherTrn.GetNewRow();
                dr.PKVoucherID = dsInvoice.Transaction[0].PKInvID;
                dr.FKSeriesID = dsInvoice.Transaction[0].FKSeriesID;
                dr.FKUserID = SwilConvert.ToInt64(dsInvoice.Transaction[0].FKUserID);
                dsInvoice.VoucherTrn.AddRow(dr);
            }

            dr["VoucherNarration"] = strNarr;
            dr["EntryDate"] = dsInvoice.Transaction[0].EntryDate;
            dr["EntryNo"] = dsInvoice.Transaction[0].EntryNo;
            // Either way, the narration, entry date and number, and RefNo and RefDate are
            // refreshed from the transaction. DraftMode is true unless AutoVerify is set.
            dr["DraftMode"] = (!AutoVerify);
            dr["GrNo"] = dsInvoice.Transaction[0].RefNo;
            dr["GrDate"] = dsInvoice.Transaction[0].RefDate;
            // Rows created by later postings default to the transaction's location.
            dsInvoice.VoucherDtl.FKLocationIDColumn.DefaultValue = dsInvoice.Transaction[0].FKLocationID;

            // Every existing detail row is retired with ModeForm 2 and an amount of 0 before
            // posting starts. VoucherEntry's lookups skip ModeForm 2, so the postings that follow
            // build new rows instead of adding to old totals. The zeroed rows also leave
            // CheckVoucherAmt's unfiltered sum unchanged.
            foreach (DataSets.drVoucherDtl row in dsInvoice.VoucherDtl.Rows)
            {
                row.ModeForm = 2;
                row.VoucherAmt = 0;
            }

        }

        /// <summary>
        /// This function using for get Equity all account for Balance Sheet Report
        /// </summary>       
        public DataSet blGetBalanceSheetAcc(DateTime ASOnDate)
        {
            // Builds a dataset for the balance sheet accounts as of ASOnDate.
            DataSet dsVoucher = new DataSet();
            // Voucher_Trn is loaded with series 0 and id 0 before the account rows are added.
            blGetVoucherTrn(dsVoucher, 0, 0);
            string[] paramArray ={ "AsOnDate" };
            object[] valueArray ={ ASOnDate };
            dsVoucher.Tables.Add("Voucher_Dtl");
            SystemClass.GlobalConnection.GetDataTable(dsVoucher.Tables["Voucher_Dtl"], "uspGetBalanceSheetAcc", paramArray, valueArray, true);
            dsVoucher.Tables["Voucher_Dtl"].Columns.Add("FKLocationID", typeof(long));
            // An expression column holds the user's default location id as a constant. Every
            // returned row reports that location, and the column is read-only because it has an
            // expression.
            dsVoucher.Tables["Voucher_Dtl"].Columns["FKLocationID"].Expression = gblIntUserDefLocationID.ToString();
            return dsVoucher;
        }

        /// <summary>
        /// ValidData
        /// </summary>
        /// <param name="dtpFromDate"></param>
        /// <param name="dtpToDate"></param>
        /// <param name="FKSeriesID"></param>
        /// <returns></returns>
        public DataSets.dsMessage blPopUpValidData(DateTime dtpFromDate, DateTime dtpToDate, long FKSeriesID)
        {
            // Validates a copy of the current voucher without changing it. A second instance with
            // the same Tag and TranAlias receives the header values and each line's amounts,
            // accounts and locations.
            blVouchers objVoucher = new blVouchers(dsInvoice.ExtendedProperties["Tag"], SwilConvert.ToString(dsInvoice.ExtendedProperties["TranAlias"]));

            // The header is copied by ItemArray. This relies on both Transaction tables having the
            // same column layout, which holds because both instances are built the same way.
            objVoucher.dsInvoice.Transaction.Rows.Add(dsInvoice.Transaction[0].ItemArray);

            foreach (DataSets.drVoucherDtl drDet in dsInvoice.VoucherDtl.Rows)
            {
                DataSets.drVoucherDtl drDetNew = objVoucher.dsInvoice.VoucherDtl.GetNewRow();
                drDetNew.VoucherAmt = drDet.VoucherAmt;
                drDetNew.Debit = drDet.Debit;
                drDetNew.Credit = drDet.Credit;
                drDetNew.FKAccountID = drDet.FKAccountID;
                drDetNew.FKLocationID = drDet.FKLocationID;
                // Cheques are cleared on the copy, so IsDetailGrid's cheque-date check cannot fire
                // for it.
                drDetNew.ChequeNo = "";
                drDetNew.ChequeDate = DBNull.Value;
                objVoucher.dsInvoice.VoucherDtl.AddRow(drDetNew);
            }


            // EntryNo and PKInvID are set to 0, and the series and entry date are replaced with
            // FKSeriesID and dtpFromDate. The checks therefore run as for a new voucher in the
            // chosen series on the first date.
            objVoucher.dsInvoice.Transaction[0].EntryNo = 0;
            objVoucher.dsInvoice.Transaction[0].PKInvID = 0;
            objVoucher.dsInvoice.Transaction[0].FKSeriesID = FKSeriesID;
            objVoucher.dsInvoice.Transaction[0].EntryDate = dtpFromDate;

            // Returns the copy's messages. This instance's dsInvoice is not modified.
            return objVoucher.blValidData();
        }

        /// <summary>
        /// Open Balance Alert 
        /// Get New voucher Number for Op. Balance Diff. Acc
        /// </summary>
        /// <returns>VoucherId</returns>
        public long blOpBalVoucherNoGet()
        {
            return SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspOpBalVoucherNoGet"));
        }

        /// <summary>
        /// This Function Generate Monthly OR LumSum voucher
        /// </summary>
        /// <param name="dtpFromDate"></param>
        /// <param name="dtpToDate"></param>
        /// <param name="BasisOf"></param>
        /// <param name="NoOfDaysMonths"></param>
        /// <param name="AmountBefore"></param>
        /// <param name="NewAmount"></param>
        /// <param name="FKSeriesID"></param>
        /// <returns></returns>
        public bool blGenerateMultipleVoucher(DateTime dtpFromDate, DateTime dtpToDate, char BasisOf,
                                      int NoOfDaysMonths, decimal AmountBefore, decimal NewAmount, long FKSeriesID)
        {
            // Saves EntryCount copies of the current voucher, scaled from AmountBefore to
            // NewAmount, on dates stepping from dtpFromDate. 'O' saves one copy, 'M' one every
            // NoOfDaysMonths months, and 'D' one every NoOfDaysMonths days. All copies go through
            // one second instance whose ids, series and date are reset before each save.
            blVouchers objVoucher = new blVouchers(dsInvoice.ExtendedProperties["Tag"], SwilConvert.ToString(dsInvoice.ExtendedProperties["TranAlias"]));

            int EntryCount = 0;
            if (BasisOf == 'O')
            {
                EntryCount = 1;
            }
            else if (BasisOf == 'M')
            {
                // For example, from day 15 of one month to day 20 five months later with
                // NoOfDaysMonths 2: 5 / 2 is 2 by integer division, and since day 20 is not before
                // day 15 one more is added, giving 3 copies.
                EntryCount = Math.Abs((dtpToDate.Year - dtpFromDate.Year) * 12 + (dtpToDate.Month - dtpFromDate.Month));
                EntryCount = EntryCount / NoOfDaysMonths;
                if (dtpToDate.Day >= dtpFromDate.Day)
                {
                    EntryCount++;
                }
            }
            else if (BasisOf == 'D')
            {
                // Only a positive step is used. With 0 or less the count stays 0 here.
                if (NoOfDaysMonths > 0)
                {
                    // For example, 30 days with a step of 7 gives 30 / 7, about 4.29, rounded up
                    // to 5 copies. The division is done in single precision.
                    EntryCount = Convert.ToInt32(Math.Ceiling(Convert.ToSingle(dtpToDate.Subtract(dtpFromDate).Days) / NoOfDaysMonths));
                }
            }

            // A count of 0, from an unknown BasisOf or a non-positive day step, still saves one
            // copy. For an unknown BasisOf, the entry date is whatever the copied header held.
            if (EntryCount == 0)
            {
                EntryCount = 1;
            }

            // Every line amount is multiplied by this ratio. AmountBefore 1000 and NewAmount 1200
            // give 1.2, so a 500 debit becomes 600. AmountBefore must be non-zero, because decimal
            // division by zero throws.
            decimal ratio = NewAmount / AmountBefore;

            // The header is copied once by ItemArray and then reused for every copy.
            objVoucher.dsInvoice.Transaction.Rows.Add(dsInvoice.Transaction[0].ItemArray);

            foreach (DataSets.drVoucherDtl drDet in dsInvoice.VoucherDtl.Rows)
            {
                DataSets.drVoucherDtl drDetNew = objVoucher.dsInvoice.VoucherDtl.GetNewRow();
                drDetNew.VoucherAmt = ratio * drDet.VoucherAmt;
                drDetNew.Debit = ratio * drDet.Debit;
                drDetNew.Credit = ratio * drDet.Credit;
                drDetNew.FKAccountID = drDet.FKAccountID;
                drDetNew.FKLocationID = drDet.FKLocationID;
                drDetNew.ChequeNo = "";
                drDetNew.ChequeDate = DBNull.Value;
                objVoucher.dsInvoice.VoucherDtl.AddRow(drDetNew);
            }

            // Cost-centre rows are copied unscaled with ModeForm set to 0, including any that were
            // marked 2.
            foreach (DataSets.drCostCenterDtl dr in dsInvoice.CostCenterDtl.Rows)
            {
                objVoucher.dsInvoice.CostCenterDtl.Rows.Add(dr.ItemArray);
                objVoucher.dsInvoice.CostCenterDtl[objVoucher.dsInvoice.CostCenterDtl.Rows.Count - 1].ModeForm = 0;
            }

            // These header fields are the same for every copy: NetAmt is the new amount, the
            // current user is set, DraftMode is false and TrnStatus is "A".
            objVoucher.dsInvoice.Transaction[0].NetAmt = NewAmount;
            objVoucher.dsInvoice.Transaction[0].FKUserID = gblstrUserID;
            objVoucher.dsInvoice.Transaction[0].DraftMode = false;
            objVoucher.dsInvoice.Transaction[0].TrnStatus = "A";


            long VoucherID = 0;
            for (int i = 0; i < EntryCount; i++)
            {
                // EntryNo and PKInvID go back to 0 on every pass, whatever the previous save left
                // in them.
                objVoucher.dsInvoice.Transaction[0].EntryNo = 0;
                objVoucher.dsInvoice.Transaction[0].PKInvID = 0;
                objVoucher.dsInvoice.Transaction[0].FKSeriesID = FKSeriesID;
                if (BasisOf == 'O')
                {
                    objVoucher.dsInvoice.Transaction[0].EntryDate = dtpFromDate;
                }
                else if (BasisOf == 'M')
                {
                    objVoucher.dsInvoice.Transaction[0].EntryDate = dtpFromDate;
                    // The local dtpFromDate moves on after each copy, so the first copy falls on
                    // the start date. AddMonths clamps to the last day of a shorter month, and
                    // because each step starts from the previous result, later copies keep the
                    // clamped day.
                    dtpFromDate = dtpFromDate.AddMonths(NoOfDaysMonths);
                }
                else if (BasisOf == 'D')
                {
                    objVoucher.dsInvoice.Transaction[0].EntryDate = dtpFromDate;
                    dtpFromDate = dtpFromDate.AddDays(NoOfDaysMonths);
                }
                // This is this class's blSaveData, so the cheque copy also runs for V_JR and V_PY,
                // although the copied lines have empty cheque numbers.
                VoucherID = objVoucher.blSaveData(false);
            }
            // Only the last save's id decides the result. Earlier copies are not checked.
            return (VoucherID > 0);
        }

        /// <summary>
        /// This Function Posting
        /// </summary>
        /// <param name="dsInvoice"></param>
        /// <param name="strNarr"></param>
        /// <param name="TranAlias"></param>
        /// <param name="TranType"></param>
        public void blPostingAccount(DataSets.dsPurchase dsInvoice, string strNarr, string TranAlias, char TranType)
        {
            // Turns an invoice's totals into VoucherDtl postings in a fixed order. The old
            // postings are retired first. Then settlement amounts, tax lines, billing heads, cash
            // discount, other adjustments, freight and round-off are posted. Finally, rounding is
            // balanced and the header VoucherAmt is set. sign chooses which side each amount lands
            // on.
            int sign = 1;
            bool AutoVerify = dsInvoice.Transaction[0].AutoVerify;


            // sign is +1 for PINV, SR_R, PCRN and SCRN and -1 for every other alias.
            // CategoryTaxEntries and BillingHeadPosting use -1 for those same four, so settlement
            // postings and item postings fall on opposite sides. For example, PINV with creditAmt
            // 1000 posts +1000 to FKPostAccID while its goods and tax postings are negative.
            if (TranAlias == "PINV" || TranAlias == "SR_R" || TranAlias == "PCRN" || TranAlias == "SCRN")
            {
                sign = 1;
            }
            else
            {
                sign = -1;
            }

            // Must run before any VoucherEntry call, because it zeroes and retires the previous
            // postings that the lookups would otherwise add to.
            CreateVoucherTrnRow(dsInvoice, strNarr, AutoVerify);

            decimal cashAmt = 0;
            decimal creditAmt = 0;
            decimal chequeAmt = 0;
            decimal creditCardAmt = 0;
            decimal freightAmt = 0;
            decimal cashDiscAmt = 0;
            decimal otherAdjAmt = 0;
            decimal roundOfAmt = 0;

            // All amounts are read once from the first transaction row. Only amounts above 0 are
            // posted for credit, cheque, credit card, cash and freight.
            cashAmt = dsInvoice.Transaction[0].CashAmt;
            creditAmt = dsInvoice.Transaction[0].CreditAmt;
            chequeAmt = dsInvoice.Transaction[0].ChequeAmt;
            creditCardAmt = dsInvoice.Transaction[0].CreditCardAmt;
            freightAmt = dsInvoice.Transaction[0].FreightAmt;
            cashDiscAmt = dsInvoice.Transaction[0].CashDiscAmt;
            otherAdjAmt = dsInvoice.Transaction[0].OtherAdjAmt;
            roundOfAmt = dsInvoice.Transaction[0].RoundOfDiff;

            //Sundry a/c CR.
            if (creditAmt > 0)
            {
                // The credit amount posts to the transaction's FKPostAccID. An account id of 0
                // skips the posting.
                Int64 PostAccID = dsInvoice.Transaction[0].FKPostAccID;
                if (PostAccID != 0)
                {
                    VoucherEntry(dsInvoice, PostAccID, ((decimal)sign) * creditAmt, "", dsInvoice.Transaction[0].FKLocationID);
                }
            }

            // Bank a/c CR
            if (chequeAmt > 0)
            {
                Int64 PostAccID;
                // For SCRN the cheque amount goes to FKBankChequeID. Other aliases use
                // FKPostAccID, the same account as the credit amount, so the two merge into one
                // row with the same empty narration.
                if (TranAlias == "SCRN")
                {
                    PostAccID = dsInvoice.Transaction[0].FKBankChequeID;
                }
                else
                {
                    PostAccID = dsInvoice.Transaction[0].FKPostAccID;
                }
                if (PostAccID != 0)
                {
                    VoucherEntry(dsInvoice, PostAccID, ((decimal)sign) * chequeAmt, "", dsInvoice.Transaction[0].FKLocationID);
                }
            }
            if (creditCardAmt > 0)
            {
                // Each PaymentDtl row is posted to its own FKBankPostID for its own Amount, so the
                // total follows the rows rather than CreditCardAmt. PaymentDtl rows are not
                // filtered by ModeForm.
                foreach (DataSets.drPaymentDtl dr in dsInvoice.PaymentDtl.Rows)
                {
                    VoucherEntry(dsInvoice, dr.FKBankPostID, ((decimal)sign) * dr.Amount, "", dsInvoice.Transaction[0].FKLocationID);
                }
            }


            // Cash in hand a/c CR.
            if (cashAmt > 0)
            {
                // Cash is posted to the account in gblstrAccCashInHand.
                VoucherEntry(dsInvoice, gblstrAccCashInHand, ((decimal)sign) * cashAmt, "", dsInvoice.Transaction[0].FKLocationID);
            }

            //For three type of tax posting
            //Specific tax included
            //Specific tax on tax
            //tax amt
            CategoryTaxEntries(dsInvoice, dsInvoice.Transaction[0].FKLocationID, TranType, TranAlias);

            #region Main Billing Head Posting

            // Billing heads with no tax id post their net amount to their own account. With
            // TaxCalcMethod 'T', their tax also posts to the tax master's account.
            BillingHeadPosting(dsInvoice, dsInvoice.Transaction[0].FKLocationID, TranAlias);

            #endregion

            // Cash Discount  a/c CR.
            if (cashDiscAmt != 0)
            {
                // The test is for a non-zero value, so a negative cash discount is also posted
                // with the same sign as the settlements.
                VoucherEntry(dsInvoice, gblstrAccCashDisc, ((decimal)sign) * cashDiscAmt, "", dsInvoice.Transaction[0].FKLocationID);
            }
            //Other Adj  a/c CR.
            if (otherAdjAmt != 0)
            {
                // Other adjustments post with the opposite sign to the settlements. TranType 'S'
                // selects gblstrAccOtherAdjSale, and any other type selects
                // gblstrAccOtherAdjPurch.
                if (TranType == 'S')
                {
                    VoucherEntry(dsInvoice, gblstrAccOtherAdjSale, ((decimal)(sign * -1)) * otherAdjAmt, "", dsInvoice.Transaction[0].FKLocationID);
                }
                else
                {
                    VoucherEntry(dsInvoice, gblstrAccOtherAdjPurch, ((decimal)(sign * -1)) * otherAdjAmt, "", dsInvoice.Transaction[0].FKLocationID);
                }
            }

            //Freight a/c CR.
            if (freightAmt > 0)
            {
                // The freight type text is tested with Contains against the names of FreightType
                // values 1 and 2, with value 1 tested first. For value 1, sign +1 posts the amount
                // negated to the inward account and sign -1 posts it positive to the outward
                // account. Value 2 reverses both. Text matching neither posts no freight.
                if (dsInvoice.Transaction[0].FreightType.Contains(Enum.GetName(typeof(SystemClass.General.FreightType), 1)))
                {
                    if (sign == 1)
                    {
                        VoucherEntry(dsInvoice, gblstrAccFreightInward, new Decimal(-1) * freightAmt, " Freight Inward (" + Enum.GetName(typeof(SystemClass.General.FreightType), 1) + ")", dsInvoice.Transaction[0].FKLocationID);
                    }
                    else
                    {
                        VoucherEntry(dsInvoice, gblstrAccFreightOutward, freightAmt, " Freight Outward (" + Enum.GetName(typeof(SystemClass.General.FreightType), 1) + ")", dsInvoice.Transaction[0].FKLocationID);
                    }
                }
                else if (dsInvoice.Transaction[0].FreightType.Contains(Enum.GetName(typeof(SystemClass.General.FreightType), 2)))
                {
                    // The narration includes the type name. The overload used here merges only
                    // rows with an equal narration, so freight stays a separate row from other
                    // postings to the same account.
                    if (sign == 1)
                    {
                        VoucherEntry(dsInvoice, gblstrAccFreightInward, freightAmt, " Freight Inward (" + Enum.GetName(typeof(SystemClass.General.FreightType), 2) + ")", dsInvoice.Transaction[0].FKLocationID);
                    }
                    else
                    {
                        VoucherEntry(dsInvoice, gblstrAccFreightOutward, new Decimal(-1) * freightAmt, " Freight Outward (" + Enum.GetName(typeof(SystemClass.General.FreightType), 2) + ")", dsInvoice.Transaction[0].FKLocationID);
                    }
                }
            }

            // Round Off  a/c CR.
            if (roundOfAmt != 0)
            {
                // Round-off posts -sign times the difference. For PINV (sign 1), a difference of
                // 0.40 becomes -0.40 on gblstrRoundOfAccId.
                VoucherEntry(dsInvoice, gblstrRoundOfAccId, new Decimal(-1 * sign) * roundOfAmt, "", dsInvoice.Transaction[0].FKLocationID);
            }
            // Runs after every posting, so the whole rounding residual lands on the flagged row in
            // one step.
            CheckVoucherAmt(dsInvoice);
            // Only live positive postings count. Postings of 600, 400 and -1000 give a VoucherAmt
            // of 1000.
            dsInvoice.VoucherTrn[0].VoucherAmt = SwilConvert.ToDecimal(dsInvoice.VoucherDtl.Compute("Sum(VoucherAmt)", " ModeForm <> 2 And VoucherAmt>0"));
        }

        /// <summary>
        /// Posts each TaxDetail row: the posting amount to FKSPPostAccID, the tax net of surcharges
        /// to FKTPostAccID, and the two surcharges to their own accounts, or to the tax account
        /// when their ids are 0. Errors are handed to GlobalError.ErrorHandling, and rows after the
        /// failing one are not posted.
        /// </summary>
        public void CategoryTaxEntries(DataSets.dsPurchase dsInvoice, long SerLocationID, char TranType, string TranAlias)
        {
            try
            {
                // IsFirstAc is added on demand because CheckVoucherAmt selects on it. Rows created
                // by overloads that do not set it keep a null value.
                if (!dsInvoice.Tables["Voucher_Dtl"].Columns.Contains("IsFirstAc"))
                {
                    dsInvoice.Tables["Voucher_Dtl"].Columns.Add("IsFirstAc", typeof(bool));
                }

                // firstAcc flags only the posting made for the first TaxDetail row.
                bool firstAcc = true;
                long SPAccount;
                long TAccount;
                long SCAccount;
                long AdSCAccount;
                string taxName = "";
                int sign = 1;
                decimal postingAmt = 0; decimal taxAmt = 0; decimal SCAmt = 0; decimal AdSCAmt = 0;

                foreach (DataSets.drTaxDetail dr in dsInvoice.TaxDetail.Rows)
                {
                    postingAmt = dr.PostingAmt;
                    SCAmt = dr.SCAmt;
                    AdSCAmt = dr.AdSCAmt;
                    taxAmt = dr.TaxAmt;
                    // For example, TaxAmt 18 with SCAmt 2 and AdSCAmt 1 leaves 15 for the tax
                    // account. The 2 and the 1 go to the surcharge accounts, so the three postings
                    // still add up to 18.
                    taxAmt = taxAmt - (SCAmt + AdSCAmt);
                    taxName = "";
                    SPAccount = dr.FKSPPostAccID;
                    TAccount = dr.FKTPostAccID;
                    // A surcharge account id of 0 falls back to the tax account. The surcharge
                    // then merges into the tax row when the tax id and narration match.
                    SCAccount = (dr.FKSCPostAccID == 0 ? TAccount : dr.FKSCPostAccID);
                    AdSCAccount = (dr.FKAdSCPostAccID == 0 ? TAccount : dr.FKAdSCPostAccID);

                    // sign depends only on TranAlias, so it is the same for every row.
                    if (TranAlias == "PINV" || TranAlias == "SR_R" || TranAlias == "PCRN" || TranAlias == "SCRN")
                    {
                        sign = -1;
                    }


                    if (postingAmt != 0)
                    {
                        // Uses the overload that records IsFirstAc and matches on account,
                        // location and tax id without looking at the narration. A later merge into
                        // that row keeps the flag it was created with.
                        VoucherEntry(dsInvoice, SPAccount, ((decimal)sign) * postingAmt, taxName, SerLocationID, firstAcc, 0, dr.FKTaxID);
                    }
                    // firstAcc is cleared even when the first row's posting amount was 0. In that
                    // case no row is flagged and CheckVoucherAmt has no row to adjust.
                    if (firstAcc)
                    {
                        firstAcc = false;
                    }
                    if (taxAmt != 0)
                    {
                        // The tax line carries the row's TaxableAmt, which is added to the row's
                        // taxable amount on a merge.
                        VoucherEntry(dsInvoice, TAccount, ((decimal)sign) * taxAmt, taxName, SerLocationID, dr.TaxableAmt, dr.FKTaxID);
                    }
                    if (SCAmt != 0)
                    {

                        // When the surcharge falls back to the tax account, its taxable base is
                        // passed as 0, so the base already recorded by the tax line is not added
                        // again.
                        VoucherEntry(dsInvoice, SCAccount, ((decimal)sign) * SCAmt, taxName, SerLocationID, (SCAccount != TAccount ? dr.SCOnAmt : 0), dr.FKTaxID);
                    }
                    if (AdSCAmt != 0)
                    {
                        VoucherEntry(dsInvoice, AdSCAccount, ((decimal)sign) * AdSCAmt, taxName, SerLocationID, (AdSCAccount != TAccount ? dr.AdSCOnAmt : 0), dr.FKTaxID);
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "blVoucher_CategoryTaxEntries");
            }
        }



        /// <summary>
        /// Posts each live billing-head row with FKTaxID 0 to its FKAccountID, with the row's
        /// Remarks as the narration. sign follows the same four aliases as CategoryTaxEntries.
        /// </summary>
        public void BillingHeadPosting(DataSets.dsPurchase dsInvoice, long SerLocationID, string TranAlias)
        {
            BL.CommonUI.blTaxMas blTax = new BL.CommonUI.blTaxMas();
            int sign = 1;
            DataSet dsTaxType;
            foreach (DataRow dr in dsInvoice.Tables["BillingHead_Dtl"].Rows)
            {
                if (SwilConvert.ToInt32(dr["ModeForm"]) != 2 && SwilConvert.ToInt64(dr["FKTaxID"]) == 0)
                {
                    long accId = 0;
                    long taxId = 0;
                    decimal amt = 0;
                    decimal amt1 = 0;
                    Int64 pkTaxId = SwilConvert.ToInt64(dr["FKTaxID"]);
                    accId = SwilConvert.ToInt64(dr["FKAccountID"]);
                    if (TranAlias == "PINV" || TranAlias == "SR_R" || TranAlias == "PCRN" || TranAlias == "SCRN")
                    {
                        sign = -1;
                    }

                    // TaxCalcMethod 'T' splits FinalAmt. FinalAmt 118 with TaxAmt 18 posts 100 to
                    // the head's account and 18 to the tax posting account. Other methods post the
                    // whole FinalAmt and no tax.
                    if (SwilConvert.ToChar(dr["TaxCalcMethod"]) == 'T')
                    {
                        amt = SwilConvert.ToDecimal(dr["FinalAmt"]) - SwilConvert.ToDecimal(dr["TaxAmt"]);
                        amt1 = SwilConvert.ToDecimal(dr["TaxAmt"]);
                        decimal taxable = SwilConvert.ToDecimal(dr["TaxableAmt"]);
                    }
                    else
                    {
                        amt = SwilConvert.ToDecimal(dr["FinalAmt"]);
                        amt1 = 0;
                    }

                    // Amounts of zero are not posted, so a head can add only a tax line or nothing
                    // at all.
                    if (amt != 0)
                    {
                        VoucherEntry(dsInvoice, accId, ((decimal)sign) * amt, SwilConvert.ToString(dr["Remarks"]), SerLocationID);
                    }


                    // blGetUniqueData reloads blTax.dsMaster for the row's FKTaxID on every row,
                    // even when there is no tax amount to post.
                    blTax.blGetUniqueData(SwilConvert.ToInt64(dr["FKTaxID"]));
                    dsTaxType = blTax.dsMaster;

                    if (amt1 != 0)
                    {
                        DataRow[] drRow = dsTaxType.Tables[0].Select("PKTaxID = " + SwilConvert.ToInt64(dr["FKTaxID"]));
                        taxId = SwilConvert.ToInt64(drRow[0]["FKTPostAccID"]);
                        VoucherEntry(dsInvoice, taxId, ((decimal)sign) * amt1, SwilConvert.ToString(dr["Remarks"]), SerLocationID);
                    }


                }
            }
        }

        /// <summary>
        /// Posting without tax details: TaxableAmt and FKTaxID are both 0.
        /// </summary>
        public void VoucherEntry(DataSets.dsPurchase dsTempVouch, Int64 accId, decimal amt, string narration, Int64 FKLocationID)
        {
            VoucherEntry(dsTempVouch, accId, amt, narration, FKLocationID, 0, 0);
        }

        /// <summary>
        /// Adds amt to the live Voucher_Dtl row with the same account, location and narration, and
        /// also the same tax id when FKTaxID is non-zero. Otherwise it creates a row with ModeForm
        /// 0, ids 0 and the given tax id and taxable amount. On a merge TaxableAmt and VoucherAmt
        /// are both summed, so 100 then 50 on one key give 150.
        /// </summary>
        public void VoucherEntry(DataSets.dsPurchase dsTempVouch, Int64 accId, decimal amt, string narration, Int64 FKLocationID, decimal TaxableAmt, long FKTaxID)
        {
            try
            {

                DataRow dr;
                DataRow[] drs;
                // A null narration is matched as empty, and single quotes are doubled so the text
                // fits inside the filter's quotes. The raw narration, not this escaped copy, is
                // stored.
                string narrationFilter = (narration ?? "").Replace("'", "''");
                // With FKTaxID 0 the filter ignores the tax id, so a posting without tax can merge
                // into a row that carries a tax id for the same account, location and narration.
                if (FKTaxID == 0)
                {
                    drs = dsTempVouch.Tables["Voucher_Dtl"].Select("FKAccountID = " + accId.ToString() + " And FKLocationID = " + FKLocationID + " And Modeform<>2 And VoucherNarration ='" + narrationFilter + "'");
                }
                else
                {
                    drs = dsTempVouch.Tables["Voucher_Dtl"].Select("FKAccountID = " + accId.ToString() + " And FKLocationID = " + FKLocationID + " And IsNull(FKTaxID,0)=" + FKTaxID + " And Modeform<>2 And VoucherNarration ='" + narrationFilter + "'");
                }
                // A new row is created only when no live row matches. Rows marked 2 by
                // CreateVoucherTrnRow are never reused.
                if (drs.Length == 0)
                {
                    dr = dsTempVouch.Tables["Voucher_Dtl"].NewRow();

                    dr["FKVoucherID"] = 0;
                    dr["FKSeriesID"] = 0;
                    dr["FKAccountID"] = accId;
                    dr["VoucherAmt"] = amt;
                    dr["VoucherNarration"] = narration;
                    dr["FKLocationID"] = FKLocationID;
                    dr["ModeForm"] = 0;
                    dr["FKTaxID"] = FKTaxID;
                    dr["TaxableAmt"] = TaxableAmt;

                    dsTempVouch.Tables["Voucher_Dtl"].Rows.Add(dr);
                }
                else
                {
                    // Only the first match is updated. Its narration already equals the argument
                    // because the filter required it.
                    dr = drs[0];
                    dr["VoucherNarration"] = narration;
                    dr["TaxableAmt"] = SwilConvert.ToDecimal(dr["TaxableAmt"]) + TaxableAmt;
                    dr["VoucherAmt"] = SwilConvert.ToDecimal(dr["VoucherAmt"]) + amt;
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "blVoucher_VoucherEntry");
            }
        }

        /// <summary>
        /// Unlike the overload above, this one matches on account, location and tax id only,
        /// ignoring the narration, and sets IsFirstAc when it creates a row. A merge takes the
        /// newest narration and keeps the existing flag.
        /// </summary>
        public void VoucherEntry(DataSets.dsPurchase dsTempVouch, Int64 accId, decimal amt, string narration, Int64 FKLocationID, bool IsFirstAc, decimal TaxableAmt, long FKTaxID)
        {
            try
            {

                DataRow dr;
                // IsNull(FKTaxID,0) lets a tax id of 0 match rows whose FKTaxID is null.
                DataRow[] drs = dsTempVouch.Tables["Voucher_Dtl"].Select("FKAccountID = " + accId.ToString() + " And FKLocationID = " + FKLocationID + " And IsNull(FKTaxID,0)=" + FKTaxID + "And Modeform<>2");
                if (drs.Length == 0)
                {
                    dr = dsTempVouch.Tables["Voucher_Dtl"].NewRow();

                    dr["FKVoucherID"] = 0;
                    dr["FKSeriesID"] = 0;
                    dr["FKAccountID"] = accId;
                    dr["VoucherAmt"] = amt;
                    dr["VoucherNarration"] = narration;
                    dr["FKLocationID"] = FKLocationID;
                    dr["ModeForm"] = 0;
                    // The table must already have an IsFirstAc column. The CategoryTaxEntries
                    // overloads add it before calling here.
                    dr["IsFirstAc"] = IsFirstAc;
                    dr["FKTaxID"] = FKTaxID;
                    dr["TaxableAmt"] = TaxableAmt;

                    dsTempVouch.Tables["Voucher_Dtl"].Rows.Add(dr);
                }
                else
                {
                    dr = drs[0];
                    dr["VoucherNarration"] = narration;
                    dr["TaxableAmt"] = SwilConvert.ToDecimal(dr["TaxableAmt"]) + TaxableAmt;
                    dr["VoucherAmt"] = SwilConvert.ToDecimal(dr["VoucherAmt"]) + amt;
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "blVoucher_VoucherEntry");
            }
        }

        /// <summary>
        /// Calls uspVoucherMasDelete directly with the series and id, outside the base's
        /// DeleteDataSP path. Returns ExecuteSPReturn's result, or false if it throws.
        /// </summary>
        public bool blVoucherMasDelete(long FKSeriesID, long voucherId)
        {
            bool returnValue = false;
            try
            {
                string[] parameterArray = { "FKSeriesID", "PKID" };
                object[] valueArray = { FKSeriesID, voucherId };
                returnValue = SystemClass.GlobalConnection.ExecuteSPReturn("uspVoucherMasDelete", parameterArray, valueArray);

            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "blVoucher_blVoucherMasFinalSave");
            }

            return returnValue;
        }

        /// <summary>
        /// VoucherMasAddUpd
        /// </summary>
        /// <returns></returns>
        public long blVoucherMasAddUpd(DataSet dsVoucherMas)
        {
            // Takes the current id and series from the first Voucher_Trn row. An empty table
            // throws here, before the try.
            long voucherId = SwilConvert.ToInt64(dsVoucherMas.Tables["Voucher_Trn"].Rows[0]["PKInvID"]);
            long FKSeriesId = SwilConvert.ToInt64(dsVoucherMas.Tables["Voucher_Trn"].Rows[0]["FKSeriesID"]);

            try
            {
                // Hands the whole dataset to SetAddDataXML for the tblVoucher_Trn table and
                // replaces voucherId with the id that call returns.
                voucherId = SystemClass.GlobalConnection.SetAddDataXML("uspVoucherAddUpd", dsVoucherMas, voucherId, "tblVoucher_Trn");
                // After the save, LastUpdate is refreshed on the account, customer and vendor
                // master tables through uspUpdateExtendedProperty. These three calls run only when
                // SetAddDataXML did not throw.
                SystemClass.GlobalConnection.ExecuteSQLQuery("Exec uspUpdateExtendedProperty 'tblAccount_Mas','LastUpdate'");
                SystemClass.GlobalConnection.ExecuteSQLQuery("Exec uspUpdateExtendedProperty 'tblCustomer_Mas','LastUpdate'");
                SystemClass.GlobalConnection.ExecuteSQLQuery("Exec uspUpdateExtendedProperty 'tblVendor_Mas','LastUpdate'");
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blVoucher_blVoucherMasAddUpd");
            }

            // After an exception, the id read from the dataset is returned unchanged.
            return voucherId;
        }

        /// <summary>
        /// VoucherMasGetByID
        /// </summary>
        /// <param name="dsVoucher"></param>
        /// <param name="FKSeriesID"></param>
        /// <param name="nUID"></param>
        /// <returns></returns>
        public DataSet blVoucherMasGetById(DataSet dsVoucher, long FKSeriesID, long nUID)
        {
            // Fills Voucher_Trn and then Voucher_Dtl of the caller's dataset, creating either
            // table if missing, and returns the same dataset object.
            try
            {
                blGetVoucherTrn(dsVoucher, FKSeriesID, nUID);
                blGetVoucherDtl(dsVoucher, FKSeriesID, nUID);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blVoucher_blSetVochTAddUpd");
            }
            return dsVoucher;
        }

        public void blGetVoucherTrn(DataSet dsVoucher, long FKSeriesID, long nUID)
        {

            // The table is added on first use, so an empty DataSet can be passed in.
            if (!dsVoucher.Tables.Contains("Voucher_Trn"))
            {
                dsVoucher.Tables.Add("Voucher_Trn");
            }
            string[] paramArray = { "FKSeriesID", "MainID" };

            object[] valueArray = { FKSeriesID, nUID };


            // Loads the header for one series and id. blGetBalanceSheetAcc passes 0 for both.
            SystemClass.GlobalConnection.GetDataTable(dsVoucher.Tables["Voucher_Trn"], "uspVoucherTrnGetById"
                                                                  , paramArray, valueArray, true);

        }

        /// <summary>
        /// VoucherDtlGetBYID
        /// </summary>
        /// <param name="dsVoucher"></param>
        /// <param name="FKSeriesID"></param>
        /// <param name="nUID"></param>
        public void blGetVoucherDtl(DataSet dsVoucher, long FKSeriesID, long nUID)
        {

            // Loads the detail lines and then prepares the table for editing: default values for
            // new rows and an auto-incrementing SrNo.
            if (!dsVoucher.Tables.Contains("Voucher_Dtl"))
            {
                dsVoucher.Tables.Add("Voucher_Dtl");
            }
            string[] paramArray = { "FKSeriesID", "MainID" };

            object[] valueArray = { FKSeriesID, nUID };


            SystemClass.GlobalConnection.GetDataTable(dsVoucher.Tables["Voucher_Dtl"], "uspVoucherDtlGetById"
                                                                  , paramArray, valueArray, true);

            // ModeForm, pFKAccountID, pVoucherAmt, FKLocationID and SrNo must come back from
            // uspVoucherDtlGetById for these settings to apply.
            dsVoucher.Tables["Voucher_Dtl"].Columns["ModeForm"].DefaultValue = 0;

            dsVoucher.Tables["Voucher_Dtl"].Columns["pFKAccountID"].DefaultValue = 0;
            dsVoucher.Tables["Voucher_Dtl"].Columns["pVoucherAmt"].DefaultValue = 0;
            dsVoucher.Tables["Voucher_Dtl"].Columns["FKLocationID"].DefaultValue = General.gblIntUserDefLocationID;

            // SrNo is the key that cost-centre rows and Detail.InvoiceSrNo refer to in
            // IsDetailGrid.
            dsVoucher.Tables["Voucher_Dtl"].Columns["SrNo"].AutoIncrement = true;

            // Select with Max(SrNo) finds the highest serial. If the largest is 7, the seed
            // becomes 8. With no rows the seed is 1.
            DataRow[] drMax = dsVoucher.Tables["Voucher_Dtl"].Select("SrNo=Max(SrNo)");
            if (drMax.Length > 0)
            {
                dsVoucher.Tables["Voucher_Dtl"].Columns["SrNo"].AutoIncrementSeed = SwilConvert.ToInt64(drMax[0]["SrNo"]) + 1;
            }
            else
            {
                dsVoucher.Tables["Voucher_Dtl"].Columns["SrNo"].AutoIncrementSeed = 1;
            }


        }



        public bool blVouchGetDraftMode(long FKSeriesID, long nUID)
        {
            // Defaults to true, so a voucher that is not found, or a read that throws, reports as
            // a draft.
            bool DraftMode = true;
            try
            {
                DataSet dsVoucher = new DataSet();
                blGetVoucherTrn(dsVoucher, FKSeriesID, nUID);
                if (dsVoucher.Tables[0].Rows.Count > 0)
                {
                    DraftMode = SwilConvert.ToBoolean(dsVoucher.Tables[0].Rows[0]["DraftMode"]);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blVoucher_blVouchGetDraftMode");
            }
            return DraftMode;
        }

        /// <summary>
        /// Plain DataSet counterpart of the posting helper. It matches on account and location
        /// only, ignoring narration and tax id, and adds amt or creates the row. The ref parameter
        /// is never reassigned.
        /// </summary>
        public void VoucherEntry(ref DataSet dsTempVouch, Int64 accId, decimal amt, string narration, Int64 FKLocationID)
        {
            try
            {

                DataRow dr;
                // Merges into the first live match. The narration becomes the newest value and
                // VoucherAmt the running sum.
                DataRow[] drs = dsTempVouch.Tables["Voucher_Dtl"].Select("FKAccountID = " + accId.ToString() + " And FKLocationID = " + FKLocationID + "And Modeform<>2");
                if (drs.Length == 0)
                {
                    dr = dsTempVouch.Tables["Voucher_Dtl"].NewRow();

                    dr["FKVoucherID"] = 0;
                    dr["FKSeriesID"] = 0;
                    dr["FKAccountID"] = accId;
                    dr["VoucherAmt"] = amt;
                    dr["VoucherNarration"] = narration;
                    dr["FKLocationID"] = FKLocationID;
                    dr["ModeForm"] = 0;
                    dsTempVouch.Tables["Voucher_Dtl"].Rows.Add(dr);
                }
                else
                {
                    dr = drs[0];
                    dr["VoucherNarration"] = narration;
                    dr["VoucherAmt"] = SwilConvert.ToDecimal(dr["VoucherAmt"]) + amt;
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "blVoucher_VoucherEntry");
            }
        }

        /// <summary>
        /// Same as above, but sets IsFirstAc on a newly created row. A merge leaves the flag as it
        /// was.
        /// </summary>
        public void VoucherEntry(ref DataSet dsTempVouch, Int64 accId, decimal amt, string narration, Int64 FKLocationID, bool IsFirstAc)
        {
            try
            {

                DataRow dr;
                DataRow[] drs = dsTempVouch.Tables["Voucher_Dtl"].Select("FKAccountID = " + accId.ToString() + " And FKLocationID = " + FKLocationID + "And Modeform<>2");
                if (drs.Length == 0)
                {
                    dr = dsTempVouch.Tables["Voucher_Dtl"].NewRow();

                    dr["FKVoucherID"] = 0;
                    dr["FKSeriesID"] = 0;
                    dr["FKAccountID"] = accId;
                    dr["VoucherAmt"] = amt;
                    dr["VoucherNarration"] = narration;
                    dr["FKLocationID"] = FKLocationID;
                    dr["ModeForm"] = 0;
                    // Needs the IsFirstAc column, which CategoryTaxEntries adds before any call
                    // here.
                    dr["IsFirstAc"] = IsFirstAc;

                    dsTempVouch.Tables["Voucher_Dtl"].Rows.Add(dr);
                }
                else
                {
                    dr = drs[0];
                    dr["VoucherNarration"] = narration;
                    dr["VoucherAmt"] = SwilConvert.ToDecimal(dr["VoucherAmt"]) + amt;
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "blVoucher_VoucherEntry");
            }
        }

        /// <summary>
        /// Passes the caller's parallel name and value arrays to uspVoucherGetIDsList. The empty
        /// DataSet created first is replaced by GetDataSet's result.
        /// </summary>
        public DataSet blVoucherIDListGet(string[] paramArray, object[] valueArray)
        {
            DataSet dsVoucher = new DataSet();

            dsVoucher = SystemClass.GlobalConnection.GetDataSet("uspVoucherGetIDsList", paramArray, valueArray);
            return dsVoucher;
        }

        /// <summary>
        /// Reads the item lines from the table named "Detail".
        /// </summary>
        public void CategoryTaxEntries(DataSet dsInvoice, long SerLocationID, char TranType, string TranAlias)
        {
            CategoryTaxEntries(dsInvoice, "Detail", SerLocationID, TranType, TranAlias);
        }

        /// <summary>
        /// Posts goods value, tax and surcharges for each live item row of TableName. The accounts
        /// come from the tax master row for the item's FKTaxID, and its Description becomes the
        /// narration. Postings for one account and location merge into one row regardless of
        /// narration, so the row shows the last description merged into it.
        /// </summary>
        public void CategoryTaxEntries(DataSet dsInvoice, string TableName, long SerLocationID, char TranType, string TranAlias)
        {
            BL.CommonUI.blTaxMas objblTax = new BL.CommonUI.blTaxMas();
            try
            {
                if (!dsInvoice.Tables["Voucher_Dtl"].Columns.Contains("IsFirstAc"))
                {
                    dsInvoice.Tables["Voucher_Dtl"].Columns.Add("IsFirstAc", typeof(bool));
                }

                bool firstAcc = true;
                long SPAccount;
                long TAccount;
                long SCAccount;
                long AdSCAccount;
                string taxName = "";
                int sign = 1;
                decimal postingAmt = 0; decimal taxAmt = 0; decimal SCAmt = 0; decimal AdSCAmt = 0;

                // Rows are read by column name, so TableName must have ModeForm, TotalAftDisc,
                // SCAmt, AdSCAmt, TaxAmt and FKTaxID columns.
                foreach (DataRow dr in dsInvoice.Tables[TableName].Rows)
                {
                    if (SwilConvert.ToInt32(dr["ModeForm"]) != 2)
                    {
                        // When the table has no CauseOfVirtual column, no row is excluded for it.
                        if (!dsInvoice.Tables[TableName].Columns.Contains("CauseOfVirtual") || !SwilConvert.ToBoolean(dr["CauseOfVirtual"]))
                        {
                            // && binds tighter than ||, so a row passes when the table has no
                            // ReturnTypeID column or when its id differs from all four MRP ids.
                            if (!dsInvoice.Tables[TableName].Columns.Contains("ReturnTypeID") || SwilConvert.ToInt64(dr["ReturnTypeID"]) != gblstrMRPExpiryID &&
                                                                                                      SwilConvert.ToInt64(dr["ReturnTypeID"]) != gblstrMRPSaleableID &&
                                                                                                      SwilConvert.ToInt64(dr["ReturnTypeID"]) != gblstrMRPDamagedID &&
                                                                                                      SwilConvert.ToInt64(dr["ReturnTypeID"]) != gblstrMRPReplID)
                            {
                                // Amounts are rounded to 4 places, and the tax is taken net of
                                // both surcharges. TaxAmt 12 with SCAmt 1.5 and AdSCAmt 0 leaves
                                // 10.5 for the tax account.
                                postingAmt = Math.Round(SwilConvert.ToDecimal(dr["TotalAftDisc"]), 4);
                                SCAmt = Math.Round(SwilConvert.ToDecimal(dr["SCAmt"]), 4);
                                AdSCAmt = Math.Round(SwilConvert.ToDecimal(dr["AdSCAmt"]), 4);
                                taxAmt = Math.Round(SwilConvert.ToDecimal(dr["TaxAmt"]), 4);
                                taxAmt = taxAmt - (SCAmt + AdSCAmt);
                                taxName = "";

                                // Called once for every item row, before each lookup in
                                // SystemClass.General.gbldsTax.
                                objblTax.blGetAllTaxForList();

                                // Rows.Find needs a primary key on that table and returns null
                                // when the id is absent. The reads below then throw, and the catch
                                // stops the remaining rows.
                                DataRow drTax = SystemClass.General.gbldsTax.Tables[0].Rows.Find(SwilConvert.ToInt64(dr["FKTaxID"]));

                                // FKRPostAccID and FKCPostAccID are the alternative accounts used
                                // only by the note branch below.
                                TAccount = SwilConvert.ToInt64(drTax["FKTPostAccID"]);
                                SPAccount = SwilConvert.ToInt64(drTax["FKSPPostAccID"]);
                                long GSPAccount = SwilConvert.ToInt64(drTax["FKRPostAccID"]);
                                long GTAccount = SwilConvert.ToInt64(drTax["FKCPostAccID"]);
                                SCAccount = SwilConvert.ToInt64(drTax["FKSCPostAccID"]);
                                AdSCAccount = SwilConvert.ToInt64(drTax["FKAdSCPostAccID"]);
                                String taxDesc = SwilConvert.ToString(drTax["Description"]);

                                taxName = taxName + taxDesc;
                                // By default goods go to FKSPPostAccID and tax to FKTPostAccID.
                                // The branch below may redirect both.
                                long accId = SPAccount;
                                long taxId = TAccount;
                                sign = 1;
                                // sign is reset to 1 for each row because the replacement flip
                                // below changes it per row.
                                if (TranAlias == "PINV" || TranAlias == "SR_R" || TranAlias == "PCRN" || TranAlias == "SCRN")
                                {
                                    sign = -1;
                                }

                                // For PCRN, PDRN, SCRN and SDRN with TaxCalcMethod 'R' or 'N', the
                                // return type picks one account for goods and tax together. Other
                                // return types keep the separate accounts.
                                if (TranAlias == "PCRN" || TranAlias == "PDRN" || TranAlias == "SCRN" || TranAlias == "SDRN")
                                {
                                    if (SwilConvert.ToChar(dr["TaxCalcMethod"]) == 'R' || SwilConvert.ToChar(dr["TaxCalcMethod"]) == 'N')
                                    {
                                        // For gblstrSaleableID or gblstrRecdShortID, FKRPostAccID
                                        // is used when it is set, otherwise FKSPPostAccID stays.
                                        // taxId = accId then makes the tax merge into the goods
                                        // posting.
                                        if (SwilConvert.ToInt64(dr["ReturnTypeID"]) == gblstrSaleableID || SwilConvert.ToInt64(dr["ReturnTypeID"]) == gblstrRecdShortID)
                                        {
                                            if (GSPAccount != 0)
                                            {
                                                accId = GSPAccount;
                                            }
                                            taxId = accId;
                                        }
                                        else if (SwilConvert.ToInt64(dr["ReturnTypeID"]) == gblstrExpiryID || SwilConvert.ToInt64(dr["ReturnTypeID"]) == gblstrDamagedID || SwilConvert.ToInt64(dr["ReturnTypeID"]) == gblstrShelfExpiryID)
                                        {
                                            if (GTAccount != 0)
                                            {
                                                accId = GTAccount;
                                            }
                                            taxId = accId;
                                        }
                                    }
                                }

                                //if the row returntype is rep then the tax acc is credit so the sign changed(tax is in debit side in details which is cr here)
                                if (dsInvoice.Tables[TableName].Columns.Contains("ReturnTypeID"))
                                {
                                    // For example, on PCRN sign is -1, so a gblstrReplID row posts
                                    // with +1.
                                    if (SwilConvert.ToInt64(dr["ReturnTypeID"]) == gblstrReplID)
                                    {
                                        sign = -1 * sign;
                                    }
                                }






                                // The first live row's goods posting is flagged IsFirstAc. Any
                                // later merge into that row keeps the flag.
                                if (postingAmt != 0)
                                {
                                    VoucherEntry(ref dsInvoice, accId, ((decimal)sign) * postingAmt, taxName, SerLocationID, firstAcc);
                                }
                                // Cleared even when the first row posted nothing, in which case no
                                // row is flagged.
                                if (firstAcc)
                                {
                                    firstAcc = false;
                                }
                                if (taxAmt != 0)
                                {
                                    VoucherEntry(ref dsInvoice, taxId, ((decimal)sign) * taxAmt, taxName, SerLocationID);
                                }
                                if (SCAmt != 0)
                                {
                                    VoucherEntry(ref dsInvoice, SCAccount, ((decimal)sign) * SCAmt, taxName, SerLocationID);
                                }
                                if (AdSCAmt != 0)
                                {
                                    VoucherEntry(ref dsInvoice, AdSCAccount, ((decimal)sign) * AdSCAmt, taxName, SerLocationID);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "blVoucher_CategoryTaxEntries");
            }
            // Runs after the try/catch, so the tax object is also disposed when a row threw.
            objblTax.Dispose();
        }

        /// <summary>
        /// DataSet version of the billing-head posting. It uses the same row filter, 'T' split and
        /// sign rule as the dsPurchase overload, but postings carry an empty narration and go
        /// through the ref overloads that match on account and location only.
        /// </summary>
        public void BillingHeadPosting(DataSet dsInvoice, long SerLocationID, string TranAlias)
        {

            BL.CommonUI.blTaxMas blTax = new BL.CommonUI.blTaxMas();
            int sign = 1;

            DataSet dsTaxType;
            foreach (DataRow dr in dsInvoice.Tables["BillingHead_Dtl"].Rows)
            {
                // Only live heads without a tax id are posted. The tax master lookup below uses
                // that same FKTaxID.
                if (SwilConvert.ToInt32(dr["ModeForm"]) != 2 && SwilConvert.ToInt64(dr["FKTaxID"]) == 0)
                {
                    long accId = 0;
                    long taxId = 0;
                    decimal amt = 0;
                    decimal amt1 = 0;
                    Int64 pkTaxId = SwilConvert.ToInt64(dr["FKTaxID"]);
                    accId = SwilConvert.ToInt64(dr["FKAccountID"]);
                    if (TranAlias == "PINV" || TranAlias == "SR_R" || TranAlias == "PCRN" || TranAlias == "SCRN")
                    {
                        sign = -1;
                    }

                    // FinalAmt 118 with TaxAmt 18 posts 100 to the head's account and 18 to the
                    // tax posting account. Other methods post the whole FinalAmt.
                    if (SwilConvert.ToChar(dr["TaxCalcMethod"]) == 'T')
                    {
                        amt = SwilConvert.ToDecimal(dr["FinalAmt"]) - SwilConvert.ToDecimal(dr["TaxAmt"]);
                        amt1 = SwilConvert.ToDecimal(dr["TaxAmt"]);
                        decimal taxable = SwilConvert.ToDecimal(dr["TaxableAmt"]);
                    }
                    else
                    {
                        amt = SwilConvert.ToDecimal(dr["FinalAmt"]);
                        amt1 = 0;
                    }

                    if (amt != 0)
                    {
                        VoucherEntry(ref dsInvoice, accId, ((decimal)sign) * amt, "", SerLocationID);
                    }

                    // The tax master is reloaded for every head row, whether or not there is tax
                    // to post.
                    blTax.blGetUniqueData(SwilConvert.ToInt64(dr["FKTaxID"]));
                    dsTaxType = blTax.dsMaster;

                    if (amt1 != 0)
                    {
                        DataRow[] drRow = dsTaxType.Tables[0].Select("PKTaxID = " + SwilConvert.ToInt64(dr["FKTaxID"]));
                        taxId = SwilConvert.ToInt64(drRow[0]["FKTPostAccID"]);
                        VoucherEntry(ref dsInvoice, taxId, ((decimal)sign) * amt1, "", SerLocationID);
                    }


                }
            }
        }

        /// <summary>
        /// blVoucherMasConvertDraft
        /// </summary>
        /// <returns></returns>
        public bool blVoucherMasConvertDraft(DataSet dsVoucherMas)
        {
            // Reads the series and id from the first row of the first table, outside the try, so
            // an empty table throws before the error handler. uspVoucherConvertToDraft is the same
            // procedure the base has as CancelDataSP.
            bool returnValue = false;
            long PKInvID = 0;
            PKInvID = SwilConvert.ToInt64(dsVoucherMas.Tables[0].Rows[0]["PKInvID"]);
            long FKSeriesID = SwilConvert.ToInt64(dsVoucherMas.Tables[0].Rows[0]["FKSeriesID"]);

            string[] parameterArray = { 
												   "FKSeriesID",
                                                   "PKID"
											   };

            object[] valueArray = { FKSeriesID,
								     PKInvID
							     };

            try
            {

                // Returns ExecuteSPReturn's result, or false after an exception has been reported.
                returnValue = SystemClass.GlobalConnection.ExecuteSPReturn("uspVoucherConvertToDraft", parameterArray, valueArray);


            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blVoucher_blVoucherMasConvertDraft");
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Same rounding balance as the dsPurchase overload, but on the untyped Voucher_Dtl table.
        /// The sum again takes every row, so retired rows must already be 0.
        /// </summary>
        public void CheckVoucherAmt(DataSet dsInvoice)
        {
            foreach (DataRow dr in dsInvoice.Tables["Voucher_Dtl"].Rows)
            {
                dr["VoucherAmt"] = SwilConvert.Round(SwilConvert.ToDecimal(dr["VoucherAmt"]));
            }
            decimal Amt = SwilConvert.ToDecimal(dsInvoice.Tables["Voucher_Dtl"].Compute("Sum(VoucherAmt)", ""));
            // A residual of 0.01 or more in either direction is taken off the first row with
            // IsFirstAc set. Smaller residuals are left as they are.
            if (Math.Abs(Amt) >= 0.01M)
            {
                DataRow[] drs = dsInvoice.Tables["Voucher_Dtl"].Select("IsFirstAc =1");
                if (drs.Length > 0)
                {
                    drs[0]["VoucherAmt"] = SwilConvert.ToDecimal(drs[0]["VoucherAmt"]) - Amt;
                }
            }
        }

        /// <summary>
        /// Creates its own DataSet. After an error, whatever was loaded before it is still
        /// returned.
        /// </summary>
        public DataSet blVoucherMasGetById(long FKSeriesID, long voucherId)
        {
            DataSet dsVoucher = new DataSet();
            try
            {
                blGetVoucherTrn(dsVoucher, FKSeriesID, voucherId);
                blGetVoucherDtl(dsVoucher, FKSeriesID, voucherId);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blVoucher_blSetVochTAddUpd");
            }
            return dsVoucher;
        }

        /// <summary>
        /// Date-range variant: fills Voucher_Trn and Voucher_Dtl for a period, a voucher type and a
        /// location string, with IsForTally passed through to the detail procedure. The caller's
        /// dataset is filled in place.
        /// </summary>
        public void blVoucherMasGetById(DataSet dsVoucher, object FromDate, object ToDate, long VoucherType, string LocationID, bool IsForTally)
        {
            try
            {
                blGetVoucherTrn(dsVoucher, FromDate, ToDate, VoucherType, LocationID);
                blGetVoucherDtl(dsVoucher, FromDate, ToDate, VoucherType, LocationID, IsForTally);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blVoucher_blSetVochTAddUpd");
            }
        }

        /// <summary>
        /// Uses the same procedure as the id lookup but sends FromDate, ToDate, FKSeriesID and
        /// LocationID instead of MainID. The caller's VoucherType arrives here as FKSeriesID.
        /// </summary>
        public void blGetVoucherTrn(DataSet dsVoucher, object FromDate, object ToDate, long FKSeriesID, string LocationID)
        {

            if (!dsVoucher.Tables.Contains("Voucher_Trn"))
            {
                dsVoucher.Tables.Add("Voucher_Trn");
            }
            string[] paramArray = { "FromDate", "ToDate", "FKSeriesID", "LocationID" };

            object[] valueArray = { FromDate, ToDate, FKSeriesID, LocationID };


            SystemClass.GlobalConnection.GetDataTable(dsVoucher.Tables["Voucher_Trn"], "uspVoucherTrnGetById"
                                                                  , paramArray, valueArray, true);

        }

        public void blGetVoucherDtl(DataSet dsVoucher, object FromDate, object ToDate, long VoucherType, string LocationID, bool IsForTally)
        {

            if (!dsVoucher.Tables.Contains("Voucher_Dtl"))
            {
                dsVoucher.Tables.Add("Voucher_Dtl");
            }
            string[] paramArray = { "FKSeriesID", "MainID", "FromDate", "ToDate", "LocationID", "IsForTally" };

            // MainID is sent as null and VoucherType goes under the FKSeriesID name. Unlike the id
            // overload, no defaults or SrNo auto-increment are set up afterwards.
            object[] valueArray = { VoucherType, null, FromDate, ToDate, LocationID, IsForTally };


            SystemClass.GlobalConnection.GetDataTable(dsVoucher.Tables["Voucher_Dtl"], "uspVoucherDtlGetById"
                                                                  , paramArray, valueArray, true);

        }

        /// <summary>
        /// Returns the list from uspVoucherTrnGetAll, the same procedure the base holds as
        /// GetDataForListSP.
        /// </summary>
        public DataSet blVoucherListGet(string[] paramArray, object[] valueArray)
        {
            DataSet dsVoucher = new DataSet();

            dsVoucher = SystemClass.GlobalConnection.GetDataSet("uspVoucherTrnGetAll", paramArray, valueArray);
            return dsVoucher;
        }

        /// <summary>
        /// blGetPendingReceivables
        /// </summary>
        /// <param name="FKPartyID"></param>
        /// <param name="DateUpto"></param>
        /// <param name="Flag"></param>
        /// <returns></returns>
        public DataSets.dsPendingBills blGetPendingBills(Int64 FKPartyID, DateTime DateUpto, Char Flag, Int64 FKLocationID)
        {
            DataSets.dsPendingBills objPendingReceivables = new DataSets.dsPendingBills();

            String[] paramArray = { "FKPartyID", "DateUpto", "FKLocationID" };
            object[] valueArray = { FKPartyID, DateUpto, FKLocationID };
            // Flag 'C' loads receivables for the party up to DateUpto at the location. Any other
            // flag loads payables into the same dsPendingBills structure.
            if (Flag == 'C')
            {
                SystemClass.GlobalConnection.GetDataSet(objPendingReceivables, "uspGetPendingReceivables", paramArray, valueArray, true);
            }
            else
            {
                SystemClass.GlobalConnection.GetDataSet(objPendingReceivables, "uspGetPendingPayables", paramArray, valueArray, true);
            }

            // CrDrAmt is an expression column, CrDrFlag times ReceivedAmt, so it follows edits to
            // ReceivedAmt. A bill with flag -1 and 250 received gives -250.
            // blCreateJVforPendingBills sums this column.
            objPendingReceivables.PendingBills.Columns.Add("CrDrAmt", typeof(Decimal));
            objPendingReceivables.PendingBills.Columns["CrDrAmt"].Expression = "CrDrFlag*ReceivedAmt";


            return objPendingReceivables;
        }

        /// <summary>
        /// blCreateJVforPendingReceivables
        /// </summary>
        /// <param name="dsPendingBills"></param>
        /// <param name="DateUpto"></param>
        /// <param name="FKLocationID"></param>
        public void blCreateJVforPendingBills(DataSets.dsPendingBills dsPendingBills, DateTime DateUpto, long FKLocationID)
        {
            // Turns the received amounts into one saved journal voucher in this instance's
            // dsInvoice. For each location it adds paired lines between the bills' account and
            // gblstrAccOpBalDiff, plus one Detail adjustment row per bill with a positive
            // ReceivedAmt. Nothing happens when the signed total is 0.
            decimal crDrAmt = dsPendingBills.PendingBills.ComputeSum("CrDrAmt", "");
            if (crDrAmt != 0)
            {
                // The first series in the V_JR list for the user's location is used. Without one,
                // an error is reported and nothing is built.
                DataSet dsAllSer = (DataSet)objblGeneral.blGetSeriesList("V_JR", gblstrUserLocationID, null, 0);
                if (dsAllSer.Tables.Count > 0 && dsAllSer.Tables[0].Rows.Count > 0)
                {
                    // Every line uses the account of the first pending bill, whatever the other
                    // rows hold.
                    Int64 accID = dsPendingBills.PendingBills[0].FKAccountID;

                    // Clear empties every table of dsInvoice, so the voucher this instance held is
                    // discarded before the new header is built.
                    this.dsInvoice.Clear();
                    DataSets.drTransaction drTrn = this.dsInvoice.Transaction.GetNewRow();
                    this.dsInvoice.Transaction.AddRow(drTrn);
                    drTrn.FKSeriesID = SwilConvert.ToInt64(dsAllSer.Tables[0].Rows[0]["PKSeriesID"]);
                    drTrn.EntryDate = DateUpto;
                    drTrn.FKUserID = gblstrUserID;

                    // When a location is given, one pair carries the whole total at that location.
                    if (FKLocationID > 0)
                    {
                        this.CreateVoucherDtl(FKLocationID, crDrAmt, accID);
                    }
                    else
                    {
                        // Otherwise bills are grouped by runs of equal FKLocationID in row order.
                        // Locations 1, 1, 2 with 100, 50 and -30 give pairs of 150 for location 1
                        // and -30 for location 2. An order of 1, 2, 1 gives three pairs instead.
                        long curFKLocationID = dsPendingBills.PendingBills[0].FKLocationID;
                        crDrAmt = 0;
                        foreach (DataSets.drPendingBills dr in dsPendingBills.PendingBills.Rows)
                        {
                            // A change of location closes the current run and starts a new one
                            // with the current row's amount.
                            if (curFKLocationID != dr.FKLocationID)
                            {
                                this.CreateVoucherDtl(curFKLocationID, crDrAmt, accID);
                                crDrAmt = 0;
                                curFKLocationID = dr.FKLocationID;
                                crDrAmt = crDrAmt + SwilConvert.ToDecimal(dr["CrDrAmt"]);
                            }
                            else
                            {
                                crDrAmt = crDrAmt + SwilConvert.ToDecimal(dr["CrDrAmt"]);
                            }
                        }

                        // The last run is written only when its sum is non-zero. Runs closed
                        // inside the loop are written whatever their sum.
                        if (crDrAmt != 0)
                        {
                            this.CreateVoucherDtl(curFKLocationID, crDrAmt, accID);
                        }
                    }

                    // Each adjustment row carries the bill's PKID and FKInvSrID, the received
                    // amount and its CrDrFlag. A bill with ReceivedAmt 0 or less gets no row, even
                    // though its CrDrAmt entered the totals above.
                    foreach (DataSets.drPendingBills dr in dsPendingBills.PendingBills.Rows)
                    {
                        if (dr.ReceivedAmt > 0)
                        {
                            DataSets.drDetail drDetail = this.dsInvoice.Detail.GetNewRow();
                            drDetail.FKInvoiceID = dr.PKID;
                            drDetail.FKInvoiceSrID = dr.FKInvSrID;
                            drDetail.PayRcptAmt = dr.ReceivedAmt;
                            drDetail.CrDr = SwilConvert.ToInt32(dr["CrDrFlag"]);
                            drDetail.FKAccountID = accID;
                            drDetail.Remarks = dr.Remarks;
                            // InvoiceSrNo 1 ties every adjustment to the voucher line with SrNo 1
                            // for the balance checks in IsDetailGrid.
                            drDetail.InvoiceSrNo = 1;
                            this.dsInvoice.Detail.AddRow(drDetail);
                        }
                    }

                    // NetAmt is the absolute sum of the positive lines. Pairs of 150 and -30 give
                    // lines of 150, -150, -30 and 30, so NetAmt is 180.
                    crDrAmt = this.dsInvoice.VoucherDtl.ComputeSum("VoucherAmt", "VoucherAmt>0");
                    drTrn.NetAmt = Math.Abs(crDrAmt);
                    // Saved through this class's blSaveData with GenerateNewLotNo true, so the
                    // V_JR cheque copy runs first.
                    this.blSaveData(true);
                }
                else
                {
                    SystemClass.GlobalError.ErrorHandling("Exception", null, true, "Please Create Series for Journal Voucher", "Create JV", true);
                }
            }
        }

        /// <summary>
        /// CreateVoucherDtl
        /// </summary>
        /// <param name="FKLocationID"></param>
        /// <param name="VoucherAmt"></param>
        /// <param name="FKAccountID"></param>
        private void CreateVoucherDtl(long FKLocationID, decimal VoucherAmt, long FKAccountID)
        {
            // Adds two lines that cancel out: VoucherAmt on FKAccountID and its negative on
            // gblstrAccOpBalDiff, both at FKLocationID. An amount of 150 gives +150 and -150. Each
            // row is added before its fields are assigned, so it enters VoucherDtl holding the
            // column defaults until then.
            DataSets.drVoucherDtl drVoucherDtl = this.dsInvoice.VoucherDtl.GetNewRow();
            this.dsInvoice.VoucherDtl.AddRow(drVoucherDtl);
            drVoucherDtl.FKAccountID = FKAccountID;
            drVoucherDtl.FKLocationID = FKLocationID;
            drVoucherDtl.VoucherAmt = VoucherAmt;

            // The second row mirrors the first so each location's pair nets to 0.
            drVoucherDtl = this.dsInvoice.VoucherDtl.GetNewRow();
            this.dsInvoice.VoucherDtl.AddRow(drVoucherDtl);
            drVoucherDtl.FKAccountID = SystemClass.General.gblstrAccOpBalDiff;
            drVoucherDtl.FKLocationID = FKLocationID;
            drVoucherDtl.VoucherAmt = -1 * VoucherAmt;
        }

        /// <summary>
        /// blCalculateDetailBalance
        /// </summary>
        /// <param name="Detail">Detail</param>
        /// <param name="dr">drVoucherDtl</param>
        /// <returns></returns>
        public decimal blCalculateDetailBalance(DataSets.dtDetail Detail, DataSets.drVoucherDtl dr)
        {
            // Sums AmountCrDr over live Detail rows whose InvoiceSrNo equals the line's SrNo, that
            // is PayRcptAmt plus Interest, times CrDr.
            decimal VoucherAmt = 0.00M;

            Decimal amt = 0.00M;

            amt = SwilConvert.ToDecimal(Detail.Compute("Sum(AmountCrDr)", " ModeForm <> 2 And InvoiceSrNo=" + dr.SrNo));
            // For example, VoucherAmt 1000 with rows of 600 (CrDr 1) and 100 (CrDr -1) gives 1000
            // - 500 = 500, the leftover that IsDetailGrid tests by sign.
            VoucherAmt = dr.VoucherAmt - amt;
            return VoucherAmt;
        }
    }
}
