/*
 * Validates a transaction held in dsInvoice before it is saved, building error and warning text
 * from GlobalError message keys. blCheckQtyNRate checks one detail row and appends comma-prefixed
 * text to caller-owned ref strings. blValidateFooter runs the footer checks: it marks unused
 * adjustment rows for deletion, then calls blCalcBillingHead before blCheckAccountAdjustment,
 * blSetPaymentOptions before blCheckPaymentOptions, and blCalculateBalAmt before its balance
 * tests, so each check reads freshly computed totals on dsInvoice.Transaction[0]. blCheckPayment,
 * blCheckEntryNo, blSetCostRateMessage and blApplyPackingMas are called separately, and several
 * methods post messages into dsMessages instead of returning them.
 */
using System;
using System.Data;
using System.Windows.Forms.Design;
using GeneralClass;
using VelveMex.DataSets;
using SystemClass;
using BL.CommonUI;
using BL.Inventory;




namespace BL.Main
{
    #region Opening, Getting Data, etc

    partial class blTran : blBase
    {
        #region Validations
        /// <summary>
        /// Checks if the Quantity is zero, no rate.
        /// </summary>
        public void blCheckQtyNRate(drDetail dr, ref string errMess, ref string wrnMess, ref bool retValue, bool CalledFromRowChange)
        {
            // CheckZeroQtyNRate gates only the zero quantity and zero rate tests; every later test
            // in this method runs regardless of it. Callers combine results themselves: retValue
            // is only ever set to false here, never back to true.
            if (CheckZeroQtyNRate)
            {

                {
                    // Free quantity counts toward the total, so a row with Qty 0 and FreeQty 2
                    // gives 2 and passes.
                    if (dr.Qty + dr.FreeQty <= 0.0m)
                    {
                        errMess = errMess + "," + SystemClass.GlobalError.GetMessage("ZeroQty");
                        retValue = false;
                    }
                    // The zero-rate test applies only to SINV and SPSL, never during a row change,
                    // only when the transaction does not allow zero rate, and only when charged
                    // Qty is positive, so a purely free row at rate 0 is accepted.
                    if (!CalledFromRowChange && (TranAlias == "SINV" || TranAlias == "SPSL") &&
                        dr.Rate <= 0.0m && dsInvoice.Transaction[0].AllowZeroRate == false && dr.Qty > 0)
                    {  
                            // This text is a literal and is not looked up through GlobalError like
                            // the other messages.
                            errMess = errMess + ", Zero Rate ";
                            retValue = false;    
                    } 
                }
            }
            // A matching current and actual stock only adds a warning; retValue is left unchanged.
            if (!CalledFromRowChange && CheckActualQty && dr.CurrQty == dr.ActualStock)
            {
                wrnMess = wrnMess + "," + GlobalError.GetMessage("CurActStk");
            }
            // When both units are '2', a fractional part is found by subtracting the value
            // truncated to Int32; for example 3.5 - 3 = 0.5 > 0 gives an error. Truncation is
            // toward zero, so a negative fraction such as -3.5 gives -0.5 and is not flagged, and
            // a value outside Int32 range makes the cast throw OverflowException.
            if (dr.QtyUnit == '2' && dr.FreeQtyUnit == '2')
            {
                if ((dr.TotalQtyUnit2 - (Int32)dr.TotalQtyUnit2) > 0.0m)
                {
                    errMess = errMess + "," + GlobalError.GetMessage("DeciQtyNt", dr.QtyUnitDesc);
                    retValue = false;
                }
                if ((dr.SaleCharged - (Int32)dr.SaleCharged) > 0.0m)
                {
                    errMess = errMess + "," + GlobalError.GetMessage("DeciQtyNtpromo", "Sales Qualifying Qty", dr.QtyUnitDesc);
                    retValue = false;
                }
                if ((dr.SaleFree - (Int32)dr.SaleFree) > 0.0m)
                {
                    errMess = errMess + "," + GlobalError.GetMessage("DeciQtyNtpromo", "Sales Free Qty", dr.QtyUnitDesc);
                    retValue = false;
                }
            }
            // Without SellLoose the promotion quantities must be whole; comparing with != also
            // catches negative fractions, for example 2.5 != 2.
            if (!dr.SellLoose)
            {
                if (dr.SaleCharged != (Int32)dr.SaleCharged)
                {
                    errMess = errMess + "," + GlobalError.GetMessage("DeciQtyNtpromo", "Sales Qualifying Qty", "") + " Product having Sell Loose 'No'\r\n";
                    retValue = false;
                }
                if (dr.SaleFree != (Int32)dr.SaleFree)
                {
                    errMess = errMess + "," + GlobalError.GetMessage("DeciQtyNtpromo", "Sales Free Qty", "") + " Product having Sell Loose 'No'\r\n";
                    retValue = false;
                }
            }
            // A fractional TotalQty is rejected for any product that cannot be sold loose.
            if (!dr.SellLoose && dr.TotalQty != (Int32)dr.TotalQty)
            {
                errMess = errMess + "," + GlobalError.GetMessage("DeciQtyNt", "") + " Product having Sell Loose 'No'\r\n";
                retValue = false;
            }
            // This overlaps the test above, so a product with ProdConv1 of 1 or less and a
            // fractional TotalQty gets both messages. The unit description is read by column name
            // through the untyped DataRow indexer.
            if (!dr.SellLoose && dr.ProdConv1 <= 1 && dr.TotalQty != (Int32)dr.TotalQty)
            {
                errMess = errMess + ", Decimal Qty not allowed for Product contains <= 1 in Packing " + SwilConvert.ToString(((DataRow)dr)["QtyUnitDesc"]) + "\r\n";
                retValue = false;
            }
            // When the charged and free units differ, each quantity is tested only in whichever
            // unit is '2'.
            if (dr.QtyUnit != dr.FreeQtyUnit)
            {
                if (dr.QtyUnit == '2')
                {
                    if ((dr.Qty - (Int32)dr.Qty) > 0.0m)
                    {
                        errMess = errMess + "," + GlobalError.GetMessage("DeciQtyIn", dr.QtyUnitDesc);
                        retValue = false;
                    }
                    if ((dr.SaleCharged - (Int32)dr.SaleCharged) > 0.0m)
                    {
                        errMess = errMess + "," + GlobalError.GetMessage("DeciInPromo", "Sales Qualifying Qty", dr.QtyUnitDesc);
                        retValue = false;
                    }
                    if ((dr.SaleFree - (Int32)dr.SaleFree) > 0.0m)
                    {
                        errMess = errMess + "," + GlobalError.GetMessage("DeciInPromo", "Sales Free Qty", dr.QtyUnitDesc);
                        retValue = false;
                    }
                }
                if (dr.FreeQtyUnit == '2')
                {
                    if ((dr.FreeQty - (Int32)dr.FreeQty) > 0.0m)
                    {
                        errMess = errMess + "," + GlobalError.GetMessage("DeciFree", dr.FreeQtyUnitDesc);
                        retValue = false;
                    }
                }
            }
            // Choosing unit '2' at all is an error for a product that cannot be sold loose,
            // whatever the quantity values are.
            if (dr.QtyUnit == '2' && dr.SellLoose == false)
            {
                errMess = errMess + "," + GlobalError.GetMessage("QtyIn", dr.QtyUnitDesc);
                retValue = false;
            }
            if (dr.FreeQtyUnit == '2' && dr.SellLoose == false)
            {
                errMess = errMess + "," + GlobalError.GetMessage("AllowFree", dr.FreeQtyUnitDesc);
                retValue = false;
            }
            // A promotion needs both halves. If SaleCharged is 0 the method returns at once, so
            // with SaleCharged 0 and SaleFree 1 only the qualifying-quantity message is added.
            if (dr.SaleCharged != 0 || dr.SaleFree != 0)
            {
                if (dr.SaleCharged == 0)
                {
                    errMess = errMess + "," + GlobalError.GetMessage("ZeroPromo", "Sales Qualifying Qty");
                    retValue = false;
                    return;
                }
                if (dr.SaleFree == 0)
                {
                    errMess = errMess + "," + GlobalError.GetMessage("ZeroPromo", "Sales Free Qty");
                    retValue = false;
                }
            }
            
        }

        /// <summary>
        /// Function that validates all the records given in Bill-wise transactions.
        /// </summary>
        /// <param name="errMessage">Reference of string type that stores the error messages.</param>
        /// <param name="Flag">Reference of integer type that denotes if validation is a success(Flag = 1)or not(Flag = 0).</param>
        public void blValidateFooter(ref string errMessage, ref int Flag)
        {
            // When ValidateFooter is false nothing is checked, and Flag and errMessage are left
            // exactly as the caller passed them.
            if (ValidateFooter)
            {
                //delete the unused rows in Advance Adjustment
                foreach (drAdvanceAdj dr in dsInvoice.AdvanceAdj.Rows)
                {
                    // Advance rows without a linked FKID are flagged through ModeForm rather than
                    // removed from the table.
                    if (dr.FKID == 0)
                        dr.ModeForm = (int)SystemClass.General.DetailMode.Delete;
                }
                //delete the unused rows in Adjustments
                foreach (drAdjustments dr in dsInvoice.AdjustmentsHdr.Rows)
                {
                    // Bill adjustment rows with no FKLinkedID are flagged in the same way.
                    if (dr.FKLinkedID == 0)
                        dr.ModeForm = (int)SystemClass.General.DetailMode.Delete;
                }

                // A freight amount needs a freight type, but a zero freight amount passes with no
                // type.
                if (dsInvoice.Transaction[0].FreightAmt > 0 && dsInvoice.Transaction[0].FreightType == string.Empty)
                {
                    errMessage += "," + GlobalError.GetMessage("Freight");
                    Flag = 0;
                }
                // The billing head is recalculated first so the check below sees current amounts.
                // blCheckAccountAdjustment writes its message to dsMessages, not errMessage, so
                // Flag can become 0 with nothing added to errMessage.
                blCalcBillingHead();
                if (!blCheckAccountAdjustment())
                    Flag = 0;

                // Only a negative total fails here; a total of exactly 0 passes.
                if (dsInvoice.Transaction[0].TotalAmt < 0)
                {
                    errMessage += "," + GlobalError.GetMessage("ZeroAmtVal"); //"Total Amount Should Be Greater Than 0 in 'Footer <F6>'");
                    Flag = 0;
                }
                // Any gap to the vendor invoice amount is absorbed into OtherAdjAmt. The old
                // values are kept in locals because both fields are overwritten. For example,
                // NetAmt 1000, OtherAdjAmt 10 and VendorInvAmt 1005 give OtherAdjAmt = 1005 - 990
                // = 15 and NetAmt = 1000 - 10 + 15 = 1005, with a warning showing 5.
                if (dsInvoice.Transaction[0].VendorInvAmt > 0.00m)
                {
                    decimal NetAmt = dsInvoice.Transaction[0].NetAmt, OtherAdjAmt = dsInvoice.Transaction[0].OtherAdjAmt;
                    if (dsInvoice.Transaction[0].VendorInvAmt != NetAmt)
                    {
                        dsInvoice.Transaction[0].OtherAdjAmt = dsInvoice.Transaction[0].VendorInvAmt - (NetAmt - OtherAdjAmt);
                        dsInvoice.Transaction[0].NetAmt = dsInvoice.Transaction[0].NetAmt - OtherAdjAmt + dsInvoice.Transaction[0].OtherAdjAmt;
                        blSetwrnMess(dsMessages, GlobalError.GetMessage("VendNetAmt", SwilConvert.ToString(dsInvoice.Transaction[0].VendorInvAmt - NetAmt)), "Difference in Bill Amount");
                    }
                }
                // Advance adjustments count Amount plus Interest, and both sums skip rows whose
                // ModeForm is 2.
                decimal advanceAdjAmt = SwilConvert.ToDecimal(dsInvoice.AdvanceAdj.Compute("Sum(Amount)+ Sum(Interest)", " ModeForm <> 2"));
                decimal billAdjAmt = SwilConvert.ToDecimal(dsInvoice.AdjustmentsHdr.Compute("Sum(AmountCrDr)", "ModeForm <> 2"));
                // Credit is raised so it at least covers all adjustments. For example, CreditAmt
                // 200 with adjustments of 300 sets Credit on and CreditAmt to 300.
                if (dsInvoice.Transaction[0].CreditAmt < advanceAdjAmt + billAdjAmt)
                {
                    dsInvoice.Transaction[0].Credit = true;
                    dsInvoice.Transaction[0].CreditAmt = advanceAdjAmt + billAdjAmt;
                }
                // This error sets Flag but does not return, so the payment checks below still run
                // and can add their own messages.
                if (billAdjAmt + advanceAdjAmt > dsInvoice.Transaction[0].NetAmt)
                {
                    errMessage = errMessage + "," + GlobalError.GetMessage("AdjNetAmt");//"Adjustment amount and Advance Adjust amount exceeds Net Amount in 'Footer Adjustment <F6> or Advance Adjustment <Ctrl+A>'");
                    Flag = 0;
                }
                // Payment options are set before they are checked, so the check sees the options
                // as set here.
                blSetPaymentOptions();
                if (!blCheckPaymentOptions(ref errMessage))
                    Flag = 0;
                // The balance is recomputed after the credit change above. A negative balance
                // returns at once, skipping the remaining checks.
                blCalculateBalAmt();
                if (dsInvoice.Transaction[0].BalAmt < 0)
                {
                    errMessage = errMessage + "," + GlobalError.GetMessage("PaidInvAmt");     //"You are paid more than invoice amount. So make the changes in 'Footer Payment <F6>'");
                    Flag = 0;
                    return;
                }
                // Unlike the test at 197, this one returns immediately when NetAmt is below the
                // total adjustments.
                if (dsInvoice.Transaction[0].NetAmt - (advanceAdjAmt + billAdjAmt) < 0.0m)
                {
                    errMessage = errMessage + "," + GlobalError.GetMessage("PaidNetAmt");  //"You are paid more than invoice amount. So make the changes in 'Footer Adjustment <F6> & Payment <F6>'");
                    Flag = 0;
                    return;
                }
                // A balance left after the advance adjustment is absorbed only when exactly one
                // mode, Cash or Credit, is selected. For example, BalAmt 150, AdvanceAdjAmt 50 and
                // cash only with CashAmt 400 gives CashAmt 500 and BalAmt 0.
                if (dsInvoice.Transaction[0].BalAmt - dsInvoice.Transaction[0].AdvanceAdjAmt > 0.0m)
                {
                    if (dsInvoice.Transaction[0].Cash == true && dsInvoice.Transaction[0].Credit == false
                        && dsInvoice.Transaction[0].Cheque == false && dsInvoice.Transaction[0].CreditCard == false)
                    {
                        dsInvoice.Transaction[0].CashAmt = dsInvoice.Transaction[0].CashAmt + dsInvoice.Transaction[0].BalAmt - dsInvoice.Transaction[0].AdvanceAdjAmt;
                        dsInvoice.Transaction[0].BalAmt = 0.00m;
                    }
                    else if (dsInvoice.Transaction[0].Cash == false && dsInvoice.Transaction[0].Credit == true
                        && dsInvoice.Transaction[0].Cheque == false && dsInvoice.Transaction[0].CreditCard == false)
                    {
                        dsInvoice.Transaction[0].CreditAmt = dsInvoice.Transaction[0].CreditAmt + dsInvoice.Transaction[0].BalAmt - dsInvoice.Transaction[0].AdvanceAdjAmt;
                        dsInvoice.Transaction[0].BalAmt = 0.00m;
                    }
                    // With mixed or other payment modes the balance stays, and the reported figure
                    // is BalAmt minus AdvanceAdjAmt.
                    if (dsInvoice.Transaction[0].BalAmt > 0)
                    {
                        errMessage = errMessage + "," + GlobalError.GetMessage("AdjRemain", SwilConvert.ToString(dsInvoice.Transaction[0].BalAmt - dsInvoice.Transaction[0].AdvanceAdjAmt));
                        Flag = 0;
                    }
                }
            }
        }



        /// <summary>
        /// Checks whether the entry number already exists for the series.
        /// </summary>
        /// <returns>Result of the series number check.</returns>
        public long blCheckEntryNo()
        {
            // Values are matched to the parameter names in Fields by position, so both arrays must
            // keep the same order.
            object[] Param= new object[]
                { 
                    TranTableName, 
                    dsInvoice.Transaction[0].EntryNo,
                    dsInvoice.Transaction[0].FKSeriesID,
                    dsInvoice.Transaction[0].EntryDate.Date
                };
            // EntryDate is passed with .Date above, so the time of day has no effect on the
            // lookup.
            string[] Fields = 
                {   
                    "TableName", 
                    "SeriesNo",
                    "FKSeriesID", 
                    "EntryDate"
                };
            // The scalar from uspIsSeriesNoExist is returned as a long; its meaning is set by that
            // procedure.
            return SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspIsSeriesNoExist", Fields, Param));
        }

        /// <summary>
        /// Validates Bill-wise Billing head values.
        /// </summary>
        public bool blCheckAccountAdjustment()
        {
            //delete the unnnecessary row
            bool retVal = false;
            // strMsg collects text only for the message posted to dsMessages; no error string is
            // returned to the caller.
            string strMsg = "";
            {
                foreach (drBillingHead dr in dsInvoice.BillingHeadDtl.Rows)
                {
                    // Rows with no billing head, and default heads with no positive amount, are
                    // flagged for deletion so they are not validated.
                    if (dr.FKBillingHeadID == 0 || (dr.IsDefault == true && dr.Amount <= 0.0m))
                        dr.ModeForm = (int)SystemClass.General.DetailMode.Delete;
                    // Any row still kept must have a positive amount.
                    if (dr.ModeForm != (int)SystemClass.General.DetailMode.Delete && dr.Amount <= 0.0m)
                    {
                        strMsg = strMsg + "," + SystemClass.GlobalError.GetMessage("AmtInValFor",dr.Remarks);
                        retVal = true;
                    }
                    // This test sits inside the loop, so the method stops at the first invalid row
                    // and posts one message. Rows after it are not examined or flagged. An empty
                    // table returns true.
                    if (retVal == true)
                    {
                        drMessage drMessages = dsMessages.Messages.GetNewRow();
                        drMessages.MessageCenter = "Add/Less(Billing Head)";
                        drMessages.Message = strMsg.Substring(2);
                        dsMessages.Messages.AddRow(drMessages);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Checks the payment options in bill-wise transactions.
        /// </summary>
        /// <param name="errMsg"> errMsg that stores the errors occured while validating this.</param>
        /// <returns>true if validation is successful else false</returns>
        public bool blCheckPaymentOptions(ref string errMsg)
        {
            // Errors collect in a local buffer and are added to errMsg only on failure, so errMsg
            // is untouched when the method returns true.
            string strErrMsg = "";
            // Each selected mode is checked on its own, so several modes can each add an error. A
            // zero amount is allowed only when ZeroValue is true and NetAmt is not positive.
            if (dsInvoice.Transaction[0].Cash == true)
            {
                if (dsInvoice.Transaction[0].CashAmt <= 0.00m)
                {
                    if (dsInvoice.Transaction[0].ZeroValue == false || dsInvoice.Transaction[0].NetAmt > 0)
                    {
                        strErrMsg = strErrMsg + "," + GlobalError.GetMessage("InValCashAmt"); //"Invalid Cash Amount";
                    }
                }
            }
            if (dsInvoice.Transaction[0].Credit == true)
            {
                if (dsInvoice.Transaction[0].CreditAmt <= 0.00m)
                {
                    if (dsInvoice.Transaction[0].ZeroValue == false || dsInvoice.Transaction[0].NetAmt > 0)
                    {
                        strErrMsg = strErrMsg + "," + GlobalError.GetMessage("ValCrAmt");//"Invalid Credit Amount";
                    }
                }
                // The credit due date may equal the entry date but not fall before it; only the
                // date parts are compared.
                DateTime dtDate = dsInvoice.Transaction[0].CreditDate;
                if (dtDate.Date < dsInvoice.Transaction[0].EntryDate.Date)
                    strErrMsg = strErrMsg + "," + SystemClass.GlobalError.GetMessage("DueDt");
            }
            if (dsInvoice.Transaction[0].CreditCard == true)
            {
                if (dsInvoice.Transaction[0].CreditCardAmt <= 0)
                {
                    if (dsInvoice.Transaction[0].ZeroValue == false || dsInvoice.Transaction[0].NetAmt > 0)
                    {
                        strErrMsg = strErrMsg + "," + SystemClass.GlobalError.GetMessage("CardAmt");
                    }
                }
                // The card date is checked only when the column's text is not empty, so a missing
                // date is not an error here.
                if (SwilConvert.ToString(dsInvoice.Transaction.Rows[0]["CreditCardDate"]) != string.Empty)
                {
                    DateTime dtDate = dsInvoice.Transaction[0].CreditCardDate;
                    if (dtDate.Date < dsInvoice.Transaction[0].EntryDate.Date)
                        strErrMsg = strErrMsg + "," + SystemClass.GlobalError.GetMessage("TilDtEntDt");
                }
            }
            if (dsInvoice.Transaction[0].Cheque == true)
            {
                if (dsInvoice.Transaction[0].ChequeAmt <= 0)
                {
                    if (dsInvoice.Transaction[0].ZeroValue == false || dsInvoice.Transaction[0].NetAmt > 0)
                    {
                        strErrMsg = strErrMsg + "," + SystemClass.GlobalError.GetMessage("ValChqAmt");//"Invalid Cheque Amount";
                    }
                }
                if (dsInvoice.Transaction[0].ChequeNo == string.Empty)
                    strErrMsg = strErrMsg + "," + SystemClass.GlobalError.GetMessage("ChqNo");//"Filling Cheque Number"
                // For RCPT, a posting account is needed unless ThroughBank is set, and the cheque
                // bank is always needed. PYMT needs only the posting account, and every other
                // alias needs only the cheque bank.
                if (TranAlias == "RCPT")
                {
                    if (dsInvoice.Transaction[0].ThroughBank == false && dsInvoice.Transaction[0].FKBankPostID <= 0)
                        strErrMsg = strErrMsg + "," + GlobalError.GetMessage("ChqAcc");
                    if (dsInvoice.Transaction[0].FKBankChequeID <= 0)
                        strErrMsg = strErrMsg + "," + SystemClass.GlobalError.GetMessage("ChqName");
                }
                else if (TranAlias == "PYMT")
                {
                    if (dsInvoice.Transaction[0].FKBankPostID <= 0)
                        strErrMsg = strErrMsg + "," + SystemClass.GlobalError.GetMessage("ChqAcc");
                }
                else
                {
                    if (dsInvoice.Transaction[0].FKBankChequeID <= 0)
                        strErrMsg = strErrMsg + "," + SystemClass.GlobalError.GetMessage("ChqName");
                }

                // The cheque date is read through the DataRow indexer, and an empty value is an
                // error.
                if (SwilConvert.ToString(dsInvoice.Transaction.Rows[0]["ChequeDate"]) == string.Empty)
                    strErrMsg = strErrMsg + "," + SystemClass.GlobalError.GetMessage("ChqDt");//"Filling Cheque Date"
            }
            if (strErrMsg != string.Empty)
            {
                errMsg = errMsg + strErrMsg;
                return false;
            }
            return true;
        }


        /// <summary>
        /// Checks the payment options in Direct payments and Receipt transactions.
        /// </summary>
        /// <returns>returns error message string.</returns>
        public string blCheckPayment()
        {
            // An empty result means valid; otherwise the text starts with a comma. Only the first
            // selected mode in the else-if chain is checked, unlike blCheckPaymentOptions, and
            // there is no ZeroValue exemption.
            string errMsg = "";
            if (dsInvoice.Transaction[0].Cash)
            {
                // Rebate counts toward the amount, so CashAmt 0 with Rebate 10 gives 10 and
                // passes.
                if (dsInvoice.Transaction[0].CashAmt + dsInvoice.Transaction[0].Rebate <= 0)
                {
                    errMsg = errMsg + "," + GlobalError.GetMessage("InValCashAmt"); //"Invalid Cash Amount";
                }
            }
            else if (dsInvoice.Transaction[0].CreditCard)
            {
                if (dsInvoice.Transaction[0].CreditCardAmt + dsInvoice.Transaction[0].Rebate <= 0.0m)
                {
                    errMsg = errMsg + "," + SystemClass.GlobalError.GetMessage("CardAmt");
                }
                if (SwilConvert.ToString(dsInvoice.Transaction.Rows[0]["CreditCardDate"]) != string.Empty)
                {
                    DateTime dtDate = dsInvoice.Transaction[0].CreditCardDate;
                    if (dtDate.Date < dsInvoice.Transaction[0].EntryDate.Date)
                        errMsg = errMsg + "," + SystemClass.GlobalError.GetMessage("TilDtEntDt");
                }
                // Card payments also need a card type through FKBankCreditCardID.
                if (dsInvoice.Transaction[0].FKBankCreditCardID <= 0)
                {
                    errMsg = errMsg + "," + GlobalError.GetMessage("CardType");
                }
            }
            else if (dsInvoice.Transaction[0].Cheque)
            {
                // Cheque checks follow the same alias rules as blCheckPaymentOptions, with Rebate
                // added to the amount.
                if (dsInvoice.Transaction[0].ChequeAmt + dsInvoice.Transaction[0].Rebate <= 0.0m)
                {
                    errMsg = errMsg + "," + SystemClass.GlobalError.GetMessage("ValChqAmt");//"Invalid Cheque Amount";
                }
                if (dsInvoice.Transaction[0].ChequeNo == string.Empty)
                    errMsg = errMsg + "," + SystemClass.GlobalError.GetMessage("ChqNo");//"Filling Cheque Number"
                if (TranAlias == "RCPT")
                {
                    if (dsInvoice.Transaction[0].ThroughBank == false && dsInvoice.Transaction[0].FKBankPostID <= 0)
                        errMsg = errMsg + "," + GlobalError.GetMessage("ChqAcc");
                    if (dsInvoice.Transaction[0].FKBankChequeID <= 0)
                        errMsg = errMsg + "," + SystemClass.GlobalError.GetMessage("ChqName");
                }
                else if (TranAlias == "PYMT")
                {
                    if (dsInvoice.Transaction[0].FKBankPostID <= 0)
                        errMsg = errMsg + "," + GlobalError.GetMessage("ChqAcc");
                }
                else
                {
                    if (dsInvoice.Transaction[0].FKBankChequeID <= 0)
                        errMsg = errMsg + "," + SystemClass.GlobalError.GetMessage("ChqName");
                }
                if (SwilConvert.ToString(dsInvoice.Transaction.Rows[0]["ChequeDate"]) == string.Empty)
                    errMsg = errMsg + "," + GlobalError.GetMessage("ChqDt");//"Filling Cheque Date"
            }
            return errMsg;
        }

        /// <summary>
        /// Checks whether the sale rate is below the cost rate and returns the product name if so.
        /// </summary>
        /// <param name="dr">Detail row to check</param>
        /// <param name="lShowMsg">Shows the message when the sale rate is below the cost rate.</param>
        /// <param name="lPurchaseFlag">True when called from a purchase.</param>
        /// <param name="MRPMessage">Receives a message when the rate is greater than the MRP.</param>
        public string blSetCostRateMessage(drDetail dr, bool lShowMsg, bool lPurchaseFlag,ref string MRPMessage)
        {
            decimal nCostRate=0;
            decimal nRate = 0;
            decimal nMRP = 0;
            decimal nNetSaleRate=0;
            decimal nTaxableAmt = 0;
            // The product's display name is the value returned when the margin test fails;
            // otherwise an empty string is returned.
            string strProduct = dr.NameToDisplay;
            string retStr = "";
            long strID = 0;
            // On a purchase, the row's own cost and rate are used after conversion to a common
            // unit.
            if (lPurchaseFlag)
            {
                int nrateFactor = 1;
                int nDisplayUnit = 1;
                nCostRate = dr.CostRate;
                nRate = dr.Rate;
                // Color may carry a "RateFactor:" prefix. Up to 9 characters after it are parsed
                // as the rate factor, for example "RateFactor:5" gives 5. When the text is longer
                // than 31 characters, everything from position 32 is parsed as the display unit.
                if (dr.Color.Length > 11 && dr.Color.Substring(0, 11) == "RateFactor:")
                {
                    nrateFactor = SwilConvert.ToInt32(dr.Color.Substring(11, (dr.Color.Length - 11) > 9 ? 9 : (dr.Color.Length - 11)));
                    if (dr.Color.Length > 31)
                        nDisplayUnit =  SwilConvert.ToInt32(dr.Color.Substring(32));
                }
                // 'RateFactor:'+convert(nvarchar(9), @nRateFactor )+ ' DispUnit: '+convert(nvarchar(5), @nDispUnit )+ ' Tax:'+convert(nvarchar(20), @cTaxOnRate)
                objblGeneral.ConvertRate(dr.RateUnit, dr.MRPUnit, dr.ProdConv1, nrateFactor, nDisplayUnit, ref nCostRate);
                // Rate is converted with the same arguments as cost rate so the two stay
                // comparable with MRP and each other.
                objblGeneral.ConvertRate(dr.RateUnit, dr.MRPUnit, dr.ProdConv1, nrateFactor, nDisplayUnit, ref nRate);
                strID = dr.FKTaxID;
                nNetSaleRate = dr.SaleRate;
                nTaxableAmt = dr.NetSalesRate;
            }
            else
            {
                // On a sale, nothing is computed unless the global cost-rate warning is on.
                // Otherwise every rate stays 0 and the method returns "" at the net sale rate
                // test.
                strID = 0;
                if (SystemClass.General.gblboolWarningOfCostRate)
                {
                    objblProdCatg.blGetData();
                    // The tax comes from the product category's purchase tax, found by key with
                    // Rows.Find. If the category is missing, strID stays 0.
                    DataRow ret = ((DataSet)objblProdCatg.dsProdCategoryList).Tables[0].Rows.Find(dr.FKProdCatgID);
                    if (ret != null) strID = SwilConvert.ToInt64(ret["FKPurchaseTaxID"]);
                    // Per-unit values are taken only for a positive TotalQty, which avoids
                    // dividing by zero. For example, TotalAftDisc 500 over TotalQty 4 gives a net
                    // sale rate of 125.
                    if (dr.TotalQty > 0)
                    {
                        nCostRate = dr.CostRate;
                        nNetSaleRate = dr.TotalAftDisc / dr.TotalQty;
                        nTaxableAmt = dr.FinalAmt / dr.TotalQty;
                    }
                    nRate = dr.Rate;
                } 
            }
            bool tmpForVAT = false;
            {
            // The tax list is loaded before the lookup. If no tax matches strID, tmpForVAT stays
            // false.
            objblTax.blGetAllTaxForList();
            DataRow drr = ((DataTable)SystemClass.General.gbldsTax.Tables[0]).Rows.Find(strID);
            if (drr != null) tmpForVAT = SwilConvert.ToBoolean(drr["ForVAT"]);
            }

                
            // The MRP check runs before the margin test and does not depend on lShowMsg. It
            // replaces MRPMessage rather than appending to it.
            if (dr.MRP > 0 && nRate > dr.MRP)
            {
                MRPMessage = "," +SystemClass.GlobalError.GetMessage("RateGrMrp");
            }
            // A net sale rate of 0 ends the method, so the MRP message above may still have been
            // set.
            if (nNetSaleRate == 0) return retStr;
            // The minimum margin raises the cost; for example cost 100 at 10 percent gives 110.
            // That is compared with the taxable amount when tax is added to the purchase rate and
            // the tax is not ForVAT, and with the net sale rate otherwise, so a sale of 105 is
            // flagged.
            if ((nCostRate + nCostRate * (gblstrMinMargin / 100)) > ((gblboolAddTaxInPurRate && tmpForVAT == false ? nTaxableAmt : nNetSaleRate)))
            {
                retStr = strProduct;
                nNetSaleRate = gblboolAddTaxInPurRate && tmpForVAT == false ? nTaxableAmt : nNetSaleRate;
                // The popup appears only when lShowMsg is true; the product name is returned
                // either way.
                if (lShowMsg)
                    SystemClass.GlobalError.ErrorHandling("Exception", null, true, " Sale Rate Below Cost Rate For : " + strProduct, "blTran_blSetCostRateMessage", true);
            }
            
            return retStr;
        }

        /// <summary>
        /// Adds or warns about packing products for the invoice's detail rows in two passes. The
        /// first pass sums the ordered quantity of every product linked to one packing product, and
        /// the second turns that sum into a detail row or a warning. Any exception is reported
        /// through ErrorHandling and not rethrown, so changes made before it remain.
        /// </summary>
        public void blApplyPackingMas()
        {
            try
            {
                long i = 0;
                drPacking[] drArray;
                drDetail[] dr;
                drDetail dr1;
                decimal CurSum, Mycur;
                decimal CarryOver = 0;
                int k = 0;
                dsProduct tmpdsProduct = new dsProduct(); dsPacking tmpdsPacking = new dsPacking();
                // The whole invoice is sent as XML to uspPackingDtlGet, which fills the packing
                // rows used below.
                SystemClass.GlobalConnection.GetDataSet(tmpdsPacking, "uspPackingDtlGet", new string[] { "AddData" }, new object[] { dsInvoice.GetXml() }, true);
                if (tmpdsPacking.Packing_Mas.Count > 0)
                {
                    // Rows sharing one FKProdID form a group, and k advances by the group size.
                    // This keeps the loop in step only when each group's rows lie next to each
                    // other in Packing_Mas.
                    while (k != tmpdsPacking.Packing_Mas.Count)
                    {

                        drArray = tmpdsPacking.Packing_Mas.GetSelectedRows("FKProdID = " + tmpdsPacking.Packing_Mas[k].FKProdID);
                        CurSum = 0.00m;
                        foreach (drPacking drRow in drArray)
                        {
                            // Each linked product's TotQty from detail rows whose ModeForm is not
                            // 2 is rounded to 4 places away from zero, then added to the group
                            // total.
                            CurSum += Math.Round((decimal)dsInvoice.Detail.ComputeSum("TotQty", "FKProdID = " + drRow.PKProdID + " And ModeForm <>2"), 4, MidpointRounding.AwayFromZero);

                        }
                        foreach (drPacking drRow in drArray)
                        {
                            // Every row in the group gets the same total, so the second pass can
                            // read it from the first row.
                            drRow.TotalQty = CurSum;
                        }
                        k = k + drArray.Length;
                    }

                    k = 0;
                    //store values in the main table
                    while (k != tmpdsPacking.Packing_Mas.Count)
                    {
                        i = 0;
                        drArray = tmpdsPacking.Packing_Mas.GetSelectedRows("FKProdID = " + tmpdsPacking.Packing_Mas[k].FKProdID);
                        if (drArray.Length > 0)
                            i = tmpdsPacking.Packing_Mas[k].FKProdID;
                        else
                        {
                            k = k + 1;
                        }
                        k = k + drArray.Length;
                        if ((i > 0))
                        {
                            dr = dsInvoice.Detail.GetSelectedRows("FKProdID = " + i + " And ModeForm <>2");
                            // The whole part becomes the quantity and the fraction is carried
                            // over; for example, a total of 3.75 gives Mycur 3 and CarryOver 0.75.
                            Mycur = (Decimal)(Int32)drArray[0].TotalQty;
                            CarryOver = drArray[0].TotalQty - (Decimal)(Int32)drArray[0].TotalQty;

                            if (dr.Length > 0)
                            {
                                // An existing packing row is never changed. A warning is added
                                // only when its Qty differs, a fraction remains and the packing
                                // row's WarningFlag is set.
                                if (dr[0].Qty != Mycur && CarryOver > 0.00m && drArray[0].WarningFlag == true)
                                {
                                    
                                    blSetwrnMess(dsMessages, SystemClass.GlobalError.GetMessage("PackProdGr",dr[0].NameToDisplay,SwilConvert.ToString(CarryOver)), "Packing Product");
                                }
                            }
                            else
                            {
                                // A new row is added only for a positive whole part, so a total of
                                // 0.6 adds nothing. The row joins the table before its product and
                                // details are set, and grid totals are set before Qty is assigned
                                // in unit '1'.
                                if (Mycur > 0)
                                {
                                    dr1 = dsInvoice.Detail.GetNewRow();
                                    dsInvoice.Detail.AddRow(dr1);
                                    dr1.FKProdID = i;
                                    blSetProductDetails(dr1, tmpdsProduct, 0, SystemClass.General.gblcharSchemeDiscType, false);
                                    
                                    blSetTotalForGrid();
                                    dr1.Qty = Mycur;
                                    dr1.QtyUnit = '1';
                                    if (CarryOver > 0.00m && drArray[0].WarningFlag == true)
                                    {
                                        blSetwrnMess(dsMessages, SystemClass.GlobalError.GetMessage("PackProdGr", dr1.NameToDisplay, SwilConvert.ToString(CarryOver)), "Packing Product");
                                    }
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception e)
            {
                // The exception is passed to ErrorHandling under this method's name; the caller
                // gets no signal that it failed.
                SystemClass.GlobalError.ErrorHandling("Exception", e, true, e.Message, "blTran_blApplyPackingMas");
            }
        }

        #endregion
		
    }
}


#endregion
