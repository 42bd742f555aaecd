/*
 * Checks a counter sales invoice before it is saved, and sets up the detail grid and the form's
 * state for a new entry. ValidData commits pending grid edits into dsInvoice and marks rows that
 * have no key with ModeForm 2, so the later "ModeForm<>2" filters skip them. It then applies
 * promotions and taxes and runs IsDetailGrid and CheckSaleRate before checking the payment and
 * header fields. Most field failures only set sErr to 0, so several errors can be flagged in
 * errRemark at once. Order book, adjustment and advance checks run only after those pass, and
 * EntryDate and FKSeriesID are written last. The methods share dsInvoice, the grid and flags such
 * as IsSaveAllow, intSerLocID and yDraft.
 */
using System;
using GeneralClass;
using System.Windows.Forms;
using Dravevo.Custom_Controls;
using ZenroLor;
using System.Data;
using Dravevo.CommonUI;
using VelveMex;
using SystemClass;

namespace Dravevo.Sale
{
    public partial class frmCounterSales : Dravevo.FrmBase
    {
        #region Common Functions

        /// <summary>
        /// Category and product cells accept typed text (DropDownList false) and get a filter
        /// button. ValueTranslate makes each cell show the dropdown's display text instead of the
        /// stored ID.
        /// </summary>
        void SetGridControls()
        {
            dgInvDetail.Columns["FKProdCatgID"].DropDown = ddProductCatg;
            dgInvDetail.Splits[0].DisplayColumns["FKProdCatgID"].AutoComplete = true;
            dgInvDetail.Splits[0].DisplayColumns["FKProdCatgID"].AutoDropDown = true;
            dgInvDetail.Splits[0].DisplayColumns["FKProdCatgID"].DropDownList = false;
            dgInvDetail.Splits[0].DisplayColumns["FKProdCatgID"].FilterButton = true;
            ddProductCatg.ValueTranslate = true;

            dgInvDetail.Columns["FKProdID"].DropDown = ddProduct;
            dgInvDetail.Splits[0].DisplayColumns["FKProdID"].AutoComplete = true;
            dgInvDetail.Splits[0].DisplayColumns["FKProdID"].AutoDropDown = true;
            dgInvDetail.Splits[0].DisplayColumns["FKProdID"].DropDownList = false;
            ddProduct.ValueTranslate = true; 
            dgInvDetail.Splits[0].DisplayColumns["FKProdID"].FilterButton = true;

            // Batch, unlike product, may only take a value from the list in ddBatch.
            dgInvDetail.Splits[0].DisplayColumns["Batch"].DropDownList = true;
            dgInvDetail.Splits[0].DisplayColumns["Batch"].AutoDropDown = true;
            dgInvDetail.Splits[0].DisplayColumns["Batch"].AutoComplete = true;
            dgInvDetail.Columns["Batch"].DropDown = ddBatch;

            // The print column shares ddBatch only for value translation; it never opens the list
            // or autocompletes, so it works as a display column.
            dgInvDetail.Splits[0].DisplayColumns["BatchToPrint"].DropDownList = false;
            dgInvDetail.Splits[0].DisplayColumns["BatchToPrint"].AutoDropDown = false;
            dgInvDetail.Splits[0].DisplayColumns["BatchToPrint"].AutoComplete = false;
            dgInvDetail.Columns["BatchToPrint"].DropDown = ddBatch;

            //Color
            if (General.gblboolRateOnColourBasis == false)
            {
                dgInvDetail.Splits[0].DisplayColumns["Color"].DropDownList = true;
                dgInvDetail.Splits[0].DisplayColumns["Color"].AutoDropDown = true;
                dgInvDetail.Splits[0].DisplayColumns["Color"].AutoComplete = true;
                dgInvDetail.Columns["Color"].DropDown = ddBatch;

                dgInvDetail.Splits[0].DisplayColumns["ColorToPrint"].DropDownList = false;
                dgInvDetail.Splits[0].DisplayColumns["ColorToPrint"].AutoDropDown = false;
                dgInvDetail.Splits[0].DisplayColumns["ColorToPrint"].AutoComplete = false;
                dgInvDetail.Columns["ColorToPrint"].DropDown = ddBatch;
            }

            //MRP
            dgInvDetail.Splits[0].DisplayColumns["MRP"].DropDownList = true;
            dgInvDetail.Splits[0].DisplayColumns["MRP"].AutoDropDown = true;
            dgInvDetail.Splits[0].DisplayColumns["MRP"].AutoComplete = true;
            dgInvDetail.Columns["MRP"].DropDown = ddBatch;

            dgInvDetail.Splits[0].DisplayColumns["MRPToPrint"].DropDownList = false;
            dgInvDetail.Splits[0].DisplayColumns["MRPToPrint"].AutoDropDown = false;
            dgInvDetail.Splits[0].DisplayColumns["MRPToPrint"].AutoComplete = false;
            dgInvDetail.Columns["MRPToPrint"].DropDown = ddBatch;

            // Set once after all of its columns are bound, because Batch, Color, MRP and their
            // print columns all share ddBatch.
            ddBatch.ValueTranslate = true;

            // UniqueID shows no cell button and takes only values listed in ddUniqueID.
            dgInvDetail.Splits[0].DisplayColumns["UniqueID"].Button = false;
            dgInvDetail.Splits[0].DisplayColumns["UniqueID"].ButtonAlways = false;
            dgInvDetail.Splits[0].DisplayColumns["UniqueID"].ButtonText = false;
            dgInvDetail.Splits[0].DisplayColumns["UniqueID"].DropDownList = true;
            dgInvDetail.Splits[0].DisplayColumns["UniqueID"].AutoDropDown = true;
            dgInvDetail.Splits[0].DisplayColumns["UniqueID"].AutoComplete = true;



            dgInvDetail.Columns["UniqueID"].DropDown = ddUniqueID;
            ddUniqueID.ValueTranslate = true;

            // Some grid layouts have no NetSalesRate column, so the guard keeps the lookup from
            // failing there. Locked plus AllowFocus false makes the column read-only and skipped
            // when tabbing.
            if (dgInvDetail.ContainsColumn("NetSalesRate"))
            {
                dgInvDetail.Splits[0].DisplayColumns["NetSalesRate"].Locked = true;
                dgInvDetail.Splits[0].DisplayColumns["NetSalesRate"].AllowFocus = false;
            }
        }

        /// <summary>
        /// Replaces the working DataSets with empty ones and resets the counters and flags, so a
        /// new entry carries nothing over from the previous invoice.
        /// </summary>
        void SetDefault()
        {
            dsPromotions = new DataSet();
            dsUniqueId = new DataSet();
            dsCategoryTax = new DataSet();
            dsPrint = new DataSet();

            intSerLocID = 0;
            custAccId = 0;
            RoundOf = (decimal).1;
            ProductID = 0;

            MoveToNext = false;
            IsSetBarcode = true;
            RemainSameCol = false;
            IsSaveAllow = true;
            getPreviousValue = "";
            // Both payment boxes start unchecked; SetPaymentOptions later re-applies whichever one
            // the user ticks.
            chkCheque.Checked = false;
            chkCrCard.Checked = false;
            IsSaveAsDraftButton = true;

            SaveBeforePrint = true;
            dgPromotion.Visible = false;
            dgTaxDetail.Visible = false;
            dgBillingHead.Visible = false;

            dgInvDetail.Enabled = true;
            CrNoteID = 0;
            prevTradeDisc = 0;

        }

        /// <summary>
        /// Returns true only when every check passes. Some checks stop at once with a message box,
        /// while field checks mark the control in errRemark and clear sErr. Any exception is logged
        /// and treated as invalid.
        /// </summary>
        public override bool ValidData()
        {
            // Set at the start of every validation, whatever the outcome.
            ISSaveToAdvance = true;
            // 1 means valid so far; each failing check sets it to 0 and nothing sets it back.
            int sErr = 1;

            // Removes the error marks left from the previous attempt, so only the current errors
            // are shown.
            errRemark.Clear();

            try
            {
                // A true result from ValidateSalInvDate rejects the invoice date before anything
                // else runs.
                if (UIGeneral.ValidateSalInvDate(SwilConvert.ToDateTime(dtpDate.Value)))
                {
                    objMsgbox.Show(objMessage.GetMessage(821), "");
                    return false;
                }

                // The walk-in name is refused only when walking customers are disallowed and the
                // selected series generates its own numbers.
                if (SystemClass.General.gblboolAllowWalkingCustomer == false && txtCustName.Text == "Walk In Customer" && SwilConvert.ToBoolean(cboInvNo.Columns["GenerateNo"].Value) == true)
                {
                    objMsgbox.Show(objMessage.GetMessage(289), "");
                    return false;
                }

                // A missing walk-in posting account blocks every save, whoever the customer is.
                if (WalkInPostAccID == 0)
                {
                    objMsgbox.Show("Please Enter Posting Account For Walk In Customer In System Default", "Empty Posting Account");
                    return false;
                }

                // Commits edits still open in the grids; without it the last typed cell would be
                // missing from dsInvoice when the rows are read below.
                dgInvDetail.UpdateData();
                dgBillingHead.UpdateData();

                // In each child table, rows whose foreign key is zero get ModeForm 2 so that the
                // later filters and loops ignore them. The detail and account tables are reached
                // by index 1 and 8.
                foreach (DataRow dr in dsInvoice.Tables["Rcpt_Trn"].Rows)
                {
                    if (SwilConvert.ToInt64(dr["FKRcptID"]) == 0)
                    {
                        dr["ModeForm"] = 2;
                    }

                }

                foreach (DataRow dr in dsInvoice.Tables["BillingHead_Dtl"].Rows)
                {
                    if (SwilConvert.ToInt64(dr["FKBillingHeadID"]) == 0)
                    {
                        dr["ModeForm"] = 2;
                    }

                }

                foreach (DataRow dr in dsInvoice.Tables["SalesInvAdj_Dtl"].Rows)
                {
                    if (SwilConvert.ToInt64(dr["FKCreditSlipID"]) == 0)
                    {
                        dr["ModeForm"] = 2;
                    }
                }

                foreach (DataRow dr in dsInvoice.Tables["SalesInvAdjPost_Dtl"].Rows)
                {
                    if (SwilConvert.ToInt64(dr["FKCreditSlipID"]) == 0)
                    {
                        dr["ModeForm"] = 2;
                    }
                }

                foreach (DataRow dr in dsInvoice.Tables[1].Rows)
                {
                    if (SwilConvert.ToInt64(dr["FKProdID"]) == 0)
                    {
                        dr["ModeForm"] = 2;
                    }
                }

                foreach (DataRow dr in dsInvoice.Tables[8].Rows)
                {
                    if (SwilConvert.ToInt64(dr["FKAccountID"]) == 0)
                    {
                        dr["ModeForm"] = 2;
                    }
                }

                // Draft state comes from the header row; with no header row it stays false.
                bool IsDraft = false;
                if (dsInvoice.Tables[0].Rows.Count > 0)
                {
                    IsDraft = SwilConvert.ToBoolean(dsInvoice.Tables[0].Rows[0]["DraftMode"]);
                }

                // Promotions are re-applied automatically only for a new entry or a draft, so
                // editing a saved invoice keeps its existing promotions.
                if (SystemClass.General.gblboolAutoApplyPromotion)
                {
                    if (DevMode == SystemClass.General.FormMode.AddMode || IsDraft)
                    {
                        ApplyPromotions();
                    }
                }

                // Taxes are applied before the detail checks; IsDetailGrid applies them again at
                // its end.
                ApplyTaxOnGrid();

                // Adjustment and detail failures do not return early, so the payment and header
                // fields below are still flagged in the same pass.
                if (CheckAccountAdustment() == false)
                {
                    sErr = 0;
                }

                if (IsDetailGrid() == false)
                {
                    sErr = 0;
                }

                // CheckSaleRate only shows messages and leaves sErr unchanged, so rate warnings
                // never block the save by themselves.
                CheckSaleRate();

                // The card checks apply only when the box is ticked and the amount is above zero.
                // Bank, number and date are each flagged separately, and a card number that
                // converts to zero counts as empty.
                if (chkCrCard.Checked && SwilConvert.ToDecimal(txtCreditCardAmt.Text) > (decimal).0 && cboCrCardBank.SelectedIndex == -1)
                {
                    errRemark.SetError(cboCrCardBank, "Empty Bank Name");
                    sErr = 0;
                }
                if (chkCrCard.Checked && SwilConvert.ToDecimal(txtCreditCardAmt.Text) > (decimal).0 && SwilConvert.ToInt64(txtCrCardNo.Text) == 0)
                {
                    errRemark.SetError(txtCrCardNo, "Empty Credit Card No.");
                    sErr = 0;
                }
                if (chkCrCard.Checked && SwilConvert.ToDecimal(txtCreditCardAmt.Text) > 0 && dtpCrCardDt.ValueIsDbNull)
                {
                    errRemark.SetError(dtpCrCardDt, "Unspecified Credit Card Date.");
                    sErr = 0;
                }
                // The cheque amount must be positive. The cheque number is checked even when the
                // amount is wrong, but the bank is checked only for a positive amount.
                if (chkCheque.Checked && SwilConvert.ToDecimal(txtChequeAmt.Text) <= (decimal).0)
                {
                    errRemark.SetError(txtChequeAmt, "Invalid Cheque Amount");
                    sErr = 0;
                }
                if (chkCheque.Checked && SwilConvert.ToDecimal(txtChequeAmt.Text) > (decimal).0 && cboChequeBank.SelectedIndex == -1)
                {
                    errRemark.SetError(cboChequeBank, "Empty Bank Name");
                    sErr = 0;
                }
                if (chkCheque.Checked && SwilConvert.ToInt64(txtChequeNo.Text) == 0)
                {
                    errRemark.SetError(txtChequeNo, "Empty Cheque No.");
                    sErr = 0;
                }

                // An empty name is flagged and focused; a filled one has its background reset to
                // the normal window colour.
                if (txtCustName.Text.Trim().Length == 0)
                {
                    errRemark.SetError(txtCustName, "Please Enter A Customer Name");
                    txtCustName.Focus();
                    sErr = 0;
                }
                else
                {
                    txtCustName.BackColor = System.Drawing.SystemColors.Window;
                }

                if (cboInvNo.Text.Trim().Length == 0)
                {
                    errRemark.SetError(cboInvNo, "Empty Invoice No");
                    sErr = 0;
                }

                // The duplicate-number check runs only in add mode and only after the other checks
                // passed. Answering Yes keeps the existing number and continues; No fails
                // validation.
                if (sErr != 0 && DevMode == SystemClass.General.FormMode.AddMode)
                {
                    if (UIGeneral.SeriesNoIsExist("tblSalesInv_Trn", SwilConvert.ToInt64(cboEntryNo.Text), FKSeriesID, SwilConvert.ToDateTime(dtpDate.Value).Date, 'I') && objMsgbox.show(objMessage.GetMessage(553), "Counter Sales", SwilMessageBox.SwilMessageBoxButtons.YesNo) == SwilMessageBox.SwilDialogResult.No)
                    {
                        sErr = 0;
                    }
                }

                // Everything below runs only when no field check failed.
                if (sErr == 0)
                {
                    return false;
                }
                else
                {
                    // Active rows marked as already purchased need an unidentified vendor to be
                    // configured and at least one purchase series for the user's location; if
                    // either is missing, the save stops.
                    if (dsInvoice.Tables["Detail"].Select("ISNULL(IsAlreadyPurchased,0) = 1 And ModeForm <> 2").Length > 0)
                    {
                        if (SystemClass.General.gblUnIdentifyVendorID == 0)
                        {
                            objMsgbox.show(objMessage.GetMessage(309), "Retail Graph", SwilMessageBox.SwilMessageBoxButtons.OK);
                            return false;
                        }

                        DataSet dsPurchSeries = objwsGeneral.wsGetSeriesList("PPSL", SystemClass.General.gblstrUserLocationID, DBNull.Value);
                        if (dsPurchSeries == null || dsPurchSeries.Tables.Count <= 0 || dsPurchSeries.Tables[0].Rows.Count <= 0)
                        {
                            objMsgbox.show(objMessage.GetMessage(307), "Information", SwilMessageBox.SwilMessageBoxButtons.OK);
                            return false;
                        }
                    }

                    // For active rows with an order book quantity, auto-feed builds the order book
                    // silently through SetLoad and SetOkClick. Otherwise the user is asked, and
                    // cancelling the dialog aborts the save.
                    if (dsInvoice.Tables["Detail"].Select("ISNULL(OrderBookQty,0) > 0  And ModeForm<>2 ").Length > 0)
                    {
                        if (SystemClass.General.gblboolAutoFeedInPendingOrder == true || objMsgbox.show(objMessage.GetMessage(324), "Transfer To Order Book", SwilMessageBox.SwilMessageBoxButtons.YesNo) == SwilMessageBox.SwilDialogResult.Yes)
                        {
                            wsTrekkerWinServices.wsPurchaseOrdServices objwsOrderBook = new wsTrekkerWinServices.wsPurchaseOrdServices();
                            dsOrderBook = objwsOrderBook.wsSetOrderBookByInvoice(dsInvoice);
                            frmAlreadyPurchased frmAlreadyPurchased = new frmAlreadyPurchased(dsOrderBook, false);
                            if (SystemClass.General.gblboolAutoFeedInPendingOrder == false)
                            {
                                frmAlreadyPurchased.ShowDialog();

                                if (frmAlreadyPurchased.IsCancel == true)
                                    return false;
                            }
                            else
                            {
                                frmAlreadyPurchased.SetLoad();
                                frmAlreadyPurchased.SetOkClick();
                            }

                        }
                        else if (dsOrderBook != null && dsOrderBook.Tables.Count > 1)
                        {
                            dsOrderBook.Tables["Detail"].Clear();
                        }
                    }

                    // Adjustments are checked only after the order book step, so a failure here
                    // comes after any order book dialog has already been shown.
                    if (CheckAdjustments() == false)
                    {
                        return false;
                    }

                    if (CheckAdvanceAdjustments() == false)
                    {
                        return false;
                    }

                    // Written only once every check has passed, so a failed validation leaves both
                    // values unchanged.
                    EntryDate = SwilConvert.ToDateTime(dtpDate.Value);
                    FKSeriesID = SwilConvert.ToInt64(cboInvNo.SelectedValue);

                    // The min/max stock check runs in add mode only; its result is not used, so it
                    // cannot block the save.
                    if (DevMode == SystemClass.General.FormMode.AddMode)
                    {
                        UIGeneral.ChkMinMaxStock(dsInvoice, 'O');
                    }

                    return true;
                }

            }
            catch (Exception err)
            {
                // Any exception during validation is logged and returns false, so a failure never
                // lets the invoice save.
                GlobalError.ErrorHandling(100, err, true, err.Message, "frmSalesInvoice1_ReadData");
                return false;
            }
        }

        /// <summary>
        /// Counts the ticked payment boxes. When exactly one is ticked, it is switched off and on
        /// again so its CheckedChanged handling runs once more. For example, cheque alone gives chk
        /// 1 and 'H', and only cheque is toggled; with both or neither ticked, nothing happens.
        /// </summary>
        void SetPaymentOptions()
        {
            int chk = 0;
            char chkData = ' ';

            if (chkCheque.Checked)
            {
                chkData = 'H';
                chk++;
            }
            if (chkCrCard.Checked)
            {
                chkData = 'R';
                chk++;
            }


            if (chk == 1)
            {
                if (chkData == 'H')
                {
                    chkCheque.Checked = false;
                    chkCheque.Checked = true;
                }
                else if (chkData == 'R')
                {
                    chkCrCard.Checked = false;
                    chkCrCard.Checked = true;
                }
            }

        }

        /// <summary>
        /// Commits grid edits and marks rows with an empty product as ModeForm 2. The result then
        /// depends only on the first detail row: true if it has a product, false if it does not. No
        /// rows at all shows a message and returns false.
        /// </summary>
        public override bool ValidDataSaveAsDraft()
        {
            dgInvDetail.UpdateData();

            for (int i = 0; i < dsInvoice.Tables[1].Rows.Count; i++)
            {
                if (dsInvoice.Tables[1].Rows[i]["FKProdID"].ToString() == "")
                    dsInvoice.Tables[1].Rows[i]["ModeForm"] = 2;
            }

            if (dsInvoice.Tables[1].Rows.Count > 0)
            {
                if (dsInvoice.Tables[1].Rows[0]["FKProdID"].ToString() != "")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                objMsgbox.Show(objMessage.GetMessage(311), "");
                return false;
            }
        }

        #region IsDetailGrid

        /// <summary>
        /// Needs at least one active row with a nonzero product. Each active row is then passed to
        /// UIGeneral.IsdetailGrid, and the first failure returns at once, leaving IsSaveAllow
        /// false.
        /// </summary>
        bool IsDetailGrid()
        {
            bool IsGridOk = true;


            DataRow[] drLength = dsInvoice.Tables[1].Select("ModeForm<>2 And FKProdID <> 0 ");
            if (drLength.Length == 0)
            {
                objMsgbox.Show(objMessage.GetMessage(251), "");
                return false;
            }


            // Row expressions are calculated before the per-row checks read their values.
            UIGeneral.CalculateExpression(dsInvoice, 'S');
            for (int Index = 0; Index < dsInvoice.Tables["Detail"].Rows.Count; Index++)
            {
                if (dsInvoice.Tables["Detail"].Rows[Index]["ModeForm"].ToString() != "2")
                {
                    IsSaveAllow = UIGeneral.IsdetailGrid(dgInvDetail, dsInvoice, dgInvDetail.DataMember, intSerLocID, Index, false, 'O', SwilConvert.ToDateTime(dtpDate.Value));
                    if (IsSaveAllow == false)
                    {
                        return IsSaveAllow;
                    }
                }
            }

            // A unique ID failure does not return; it clears IsGridOk, which later skips the
            // availability and lot steps.
            if (!UniqueIDValidation())
                IsGridOk = false;

            // For non-drafts, each problem category collects product names across all rows and is
            // shown as one message. Every category that is not empty clears IsGridOk, so all
            // problems are reported in one pass.
            if (yDraft == false)
            {
                dgInvDetail.UpdateData();
                dsInvoice.Tables[2].Clear();

                // Filled by IsRateGreaterThanMRP and shown as a dialog, but it never clears
                // IsGridOk, so a rate above MRP is only a warning.
                DataSet dsAboveMRP = UIGeneral.GetStructureOfRateComp();

                string OverSell = "";
                string UniqueIdQty = "";
                string UniqueIdInvalid = "";
                string Expired = "";
                string ReturnQty = "";

                foreach (DataRow drInvDetail in dsInvoice.Tables["Detail"].Rows)
                {
                    if (SwilConvert.ToInt32(drInvDetail["ModeForm"]) != 2)
                    {
                        UIGeneral.IsRateGreaterThanMRP(dsAboveMRP, drInvDetail);

                        if (SwilConvert.ToBoolean(drInvDetail["SellLoose"]) == false)
                        {
                            decimal billQty = SwilConvert.ToDecimal(drInvDetail["Qty"]) + SwilConvert.ToDecimal(drInvDetail["FreeQty"]);
                            // Only loose items may be sold in fractions, so for other items the billed
                            // quantity (Qty plus FreeQty) must be whole. For example, 2.5 + 0 leaves 0.5
                            // after the integer cast, so the product is listed; 2 + 1 leaves 0 and
                            // passes.
                            if (billQty - (Int64)billQty > 0)
                                OverSell += drInvDetail["NameToDisplay"].ToString() + "\r\n";

                        }

                        // A unique-ID product must be billed one unit per row; for example, Qty 1
                        // plus FreeQty 1 gives 2, and the product is listed.
                        if (SwilConvert.ToBoolean(drInvDetail["IsUniqueIDApplied"]) == true)
                        {
                            decimal Qty = SwilConvert.ToDecimal(drInvDetail["Qty"]) + SwilConvert.ToDecimal(drInvDetail["FreeQty"]);
                            if (Qty > 1)
                                UniqueIdQty += drInvDetail["NameToDisplay"].ToString() + "\r\n";

                            // Each row with an ID adds a sold record to ProdUnique_Mas. The record
                            // links the ID to this detail row's ID and SrNo at the service
                            // location, and these records are rebuilt on each validation.
                            if (drInvDetail["UniqueID"].ToString().Trim().Length != 0)
                            {
                                DataRow drUniqueId = dsInvoice.Tables["ProdUnique_Mas"].NewRow();

                                drUniqueId["PKProdUniqueID"] = drInvDetail["PKProdUniqueID"];
                                drUniqueId["FKProdID"] = drInvDetail["FKProdID"];
                                drUniqueId["UniqueID"] = drInvDetail["UniqueID"];
                                drUniqueId["FKLotID"] = drInvDetail["FKLotID"];
                                drUniqueId["FKLocationID"] = intSerLocID;
                                drUniqueId["OutTrnID"] = drInvDetail["ID"];
                                drUniqueId["OutTrnSrNo"] = drInvDetail["SrNo"];
                                drUniqueId["Sold"] = true;
                                drUniqueId["ModeForm"] = drInvDetail["ModeForm"];

                                dsInvoice.Tables["ProdUnique_Mas"].Rows.Add(drUniqueId);
                            }
                        }

                        // Availability is checked only while the unique ID validation still holds.
                        if (IsGridOk)
                        {
                            if (CheckUniqueIdAvailability(drInvDetail) == false)
                                UniqueIdInvalid += drInvDetail["UniqueID"].ToString() + "\r\n";

                        }

                        // Expiry counts only when tracking applies and a date is present; a date
                        // equal to today is not expired.
                        if (SwilConvert.ToBoolean(drInvDetail["IsExpiryApplied"]) == true && drInvDetail["ExpiryDate"].ToString() != "" && Convert.ToDateTime(drInvDetail["ExpiryDate"]) < DateTime.Today)
                            Expired += drInvDetail["NameToDisplay"].ToString() + "\r\n";

                        // A return quantity above the sold quantity is listed; for example, Qty 2
                        // with ReturnQty 3.
                        if (SwilConvert.ToDecimal(drInvDetail["Qty"]) < SwilConvert.ToDecimal(drInvDetail["ReturnQty"]))
                            ReturnQty += drInvDetail["NameToDisplay"].ToString() + "\r\n";

                    }
                }

                if (OverSell != "")
                {
                    objMsgbox.show(objMessage.GetMessage(826, OverSell), "Counter Sales", SwilMessageBox.SwilMessageBoxButtons.OK); IsGridOk = false;
                }
                if (UniqueIdQty != "")
                {
                    objMsgbox.show(objMessage.GetMessage(827, UniqueIdQty), "Counter Sales", SwilMessageBox.SwilMessageBoxButtons.OK); IsGridOk = false;
                }
                if (UniqueIdInvalid != "")
                {
                    objMsgbox.show(objMessage.GetMessage(828, UniqueIdInvalid), "Counter Sales Invoice", SwilMessageBox.SwilMessageBoxButtons.OK); IsGridOk = false;
                }
                if (Expired != "")
                {
                    objMsgbox.show(objMessage.GetMessage(829, Expired), "Counter Sales Invoice", SwilMessageBox.SwilMessageBoxButtons.OK); IsGridOk = false;
                }
                if (ReturnQty != "")
                {
                    objMsgbox.show(objMessage.GetMessage(830, ReturnQty), "Counter Sales Invoice", SwilMessageBox.SwilMessageBoxButtons.OK); IsGridOk = false;
                }

                if (dsAboveMRP.Tables[0].Rows.Count > 0)
                {
                    frmDetailGridmsg frmBA = new frmDetailGridmsg(dsAboveMRP, "Rate Is Greater Than MRP For Following Products");
                    frmBA.ShowDialog();
                }

                // Lots are requested only when every check passed, with the cash/bank ID passed as
                // zero. Any returned rows are shown as stock problems, and SetLotQtyRates then
                // decides the result.
                if (IsGridOk)
                {
                    decimal FKCashBankID = 0;

                    DataSet ds = objwsSalesInvoice.wsDistInvGetLot(dsInvoice, SwilConvert.ToDateTime(dtpDate.Value).Date, FKCashBankID, BillingRate, false, 'S');

                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        frmDetailGridmsg frmBA = new frmDetailGridmsg(ds, "Please Check Stock For Following Products");
                        frmBA.ShowDialog();

                        IsGridOk = SetLotQtyRates(ds);
                    }
                }
            }

            // Drafts skip the stock checks; each detail row instead gets its first lot by row
            // index.
            if (yDraft)
            {
                foreach (DataRow dr in dsInvoice.Tables["Detail"].Rows)
                {
                    int rwIndex = dsInvoice.Tables["Detail"].Rows.IndexOf(dr);
                    objwsSalesInvoice.wsGetFirstLot(dsInvoice, rwIndex, SwilConvert.ToDateTime(dtpDate.Value).Date, true);
                }
            }


            // Rows left with no product after lot handling are marked ModeForm 2 again, so they
            // are excluded from the save.
            foreach (DataRow dr in dsInvoice.Tables["Detail"].Rows)
            {
                if (SwilConvert.ToInt64(dr["FKProdID"]) == 0)
                {
                    dr["ModeForm"] = 2;
                }
            }


            UIGeneral.SetGridRows(dgInvDetail);

            // Packing is applied only when the grid passed and the setting is on, and its result
            // replaces IsGridOk.
            if (IsGridOk && General.gblboolApplyPackingMasOnSales)
            {
                IsGridOk = ApplyPackingMas();
            }

            // Returns the grid cursor to the first row before taxes are recomputed.
            dgInvDetail.MoveFirst();
            dgInvDetail.Row = dgInvDetail.Bookmark;

            // Taxes and payment options are re-applied whether or not the grid passed.
            ApplyTaxOnGrid();
            SetPaymentOptions();

            return IsGridOk;
        }

        #endregion

        /// <summary>
        /// Shows messages only and returns nothing. Active rows with a rate of zero or less are
        /// listed under the Rate column's caption; the other rows go to SetCostRateMessage, and its
        /// texts are joined into one message.
        /// </summary>
        void CheckSaleRate()
        {
            string strMsg = "";
            string strMsg2 = "";
            SwilMessageBox objMsg = new SwilMessageBox();

            foreach (DataRow drw in dsInvoice.Tables["Detail"].Rows)
            {
                if (drw["ModeForm"].ToString() != "2")
                {
                    if (SwilConvert.ToDecimal(drw["Rate"]) <= 0)
                    {
                        strMsg2 = strMsg2 + "\r\n" + drw["NameToDisplay"].ToString();
                    }
                    else
                    {
                        strMsg += UIGeneral.SetCostRateMessage(drw, false, false);
                    }
                }
            }

            if (strMsg2.Trim().Length != 0)
            {
                objMsgbox.show(objMessage.GetMessage(1034, dsInvoice.Tables["Detail"].Columns["Rate"].Caption.ToString(), strMsg2), "Counter Sales Invoice", SwilMessageBox.SwilMessageBoxButtons.OK);
            }

            if (strMsg.Trim().Length != 0)
            {
                objMsgbox.show(objMessage.GetMessage(315, strMsg), "Rate Validation", SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        #endregion
    }
}
