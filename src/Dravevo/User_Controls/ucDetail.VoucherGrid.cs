/*
 * Handles editing of the voucher-line grid (dgVoucherDtl) and sets which fields can be edited on
 * the invoice-detail grid, keeping each line of dsInvoice.VoucherDtl in step with the dropdown
 * picks and the account balances. BeforeColumnEdit decides which cells may be edited.
 * BeforeColumnUpdate sets the shared IsNewRow flag, and AfterColumnUpdate reads it afterward, so
 * the two must run in that order for each edit. AfterColumnUpdate copies values from the account,
 * party and location dropdowns into the current row, then recomputes balances through
 * ReSetAccCurrentBalance. That method chains GetAccCurrBalance, which sets the shared drAcc field,
 * with UpdateAccCurrBalance, UpdateSameAccountsCurrBalance and SetVoucherAmount. Every handler
 * finds its data row by using the grid's current Row as an index into the VoucherDtl table.
 */
using System;
using System.Windows.Forms;
using ZenroLor;
using VelveMex.DataSets;
using GeneralClass;
using C1.Win.C1TrueDBGrid;
using wsTrekkerWinServices;
using Dravevo.Custom_Controls;
using VelveMex;
namespace Dravevo.User_Controls
{
    public partial class ucDetail : Dravevo.Custom_Controls.BrironexUserControl
    {
        #region dgVoucherDtl
        /// <summary>
        /// Cancels the edit in three cases: the location cell when more than one location is
        /// registered but the user has exactly one, and the cheque number or date cell unless the
        /// row's account group is bank or bank overdraft and its Credit is nonzero.
        /// </summary>
        private void dgVoucherDtl_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            try
            {
                if (e.Column.DataColumn.DataField == "FKLocationID")
                {
                    if (SystemClass.General.gblintRegLocations > 1 && SystemClass.General.gblIntUserLocationCount == 1)
                    {
                        e.Cancel = true;
                    }
                }
                else if (e.Column.DataColumn.DataField == "ChequeNo")
                {
                    // A row in any other group is refused here; a bank row with Credit 0, such as
                    // a debit line, is refused by the next branch.
                    if (dsInvoice.VoucherDtl[((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgVoucherDtl).Row].FKAccGrpID != SystemClass.General.gblintBankGroup && dsInvoice.VoucherDtl[((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgVoucherDtl).Row].FKAccGrpID != SystemClass.General.gblintBankOverdraft)
                    {
                        e.Cancel = true;
                    }
                    else if (dsInvoice.VoucherDtl[((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgVoucherDtl).Row].Credit == 0)
                    {
                        e.Cancel = true;
                    }
                }
                else if (e.Column.DataColumn.DataField == "ChequeDate")
                {
                    if (dsInvoice.VoucherDtl[((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgVoucherDtl).Row].FKAccGrpID != SystemClass.General.gblintBankGroup && dsInvoice.VoucherDtl[((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgVoucherDtl).Row].FKAccGrpID != SystemClass.General.gblintBankOverdraft)
                    {
                        e.Cancel = true;
                    }
                    else if (dsInvoice.VoucherDtl[((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgVoucherDtl).Row].Credit == 0)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception Exc)
            {
                // If the row lookup throws, the error goes to the global handler and e.Cancel
                // keeps whatever value it already had.
                SystemClass.GlobalError.ErrorHandling("Exception", Exc, true, Exc.Message, "ucDetail_dgVoucherDtl_BeforeColumnEdit");
            }
        }

        private void dgVoucherDtl_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            try
            {
                // Reset on every column update so that a true value from an earlier Account change
                // cannot reach a later AfterColumnUpdate.
                IsNewRow = false;
                if (!e.Cancel)
                {
                    if (e.Column.DataColumn.DataField == "Account")
                    {
                        // True only when the Account text actually changed: picking "Bank" over
                        // "Cash" gives true, and re-picking the same account gives false.
                        IsNewRow = SwilConvert.ToString(e.OldValue) != SwilConvert.ToString(dgVoucherDtl.Columns["Account"].Value);
                    }
                }
            }
            catch (Exception Exc)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", Exc, true, Exc.Message, "ucDetail_dgVoucherDtl_BeforeColumnUpdate");
            }
        }

        private void dgVoucherDtl_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Commits the pending cell edit into the data row first, so drDtl below holds the new
            // value.
            dgVoucherDtl.UpdateData();
            VelveMex.DataSets.drVoucherDtl drDtl = dsInvoice.VoucherDtl[((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgVoucherDtl).Row];
            if (e.Column.DataColumn.DataField == "Account")
            {
                // The chosen account is the current row of table 0 in ddAccount's DataSet; its ID,
                // group and cost-center flag are copied onto the line.
                drDtl.FKAccountID = SwilConvert.ToInt64(((System.Data.DataSet)ddAccount.DataSource).Tables[0].Rows[(ddAccount).Row]["PKID"]);
                drDtl.FKAccGrpID = SwilConvert.ToInt64(((System.Data.DataSet)ddAccount.DataSource).Tables[0].Rows[(ddAccount).Row]["FKAccGrpID"]);
                drDtl.ApplyCostCenter = SwilConvert.ToBoolean(((System.Data.DataSet)ddAccount.DataSource).Tables[0].Rows[(ddAccount).Row]["ApplyCostCenter"]);
                // Filters the party dropdown to the new account and refreshes it. A single
                // matching party is filled in automatically; otherwise the party is cleared to ID
                // 0 with flag 'B'.
                ddParty.AccountID = SwilConvert.ToInt64(((System.Data.DataSet)ddAccount.DataSource).Tables[0].Rows[(ddAccount).Row]["PKID"]);
                ddParty.SetDropDown();
                if (((System.Data.DataSet)ddParty.DataSource).Tables[0].Rows.Count == 1)
                {
                    drDtl.FKPartyID = SwilConvert.ToInt64(((System.Data.DataSet)ddParty.DataSource).Tables[0].Rows[(ddParty).Row]["PKID"]);
                    drDtl.Party = SwilConvert.ToString(((System.Data.DataSet)ddParty.DataSource).Tables[0].Rows[(ddParty).Row]["Party"]);
                    drDtl.PartyFlag = SwilConvert.ToChar(((System.Data.DataSet)ddParty.DataSource).Tables[0].Rows[(ddParty).Row]["Partyflag"]);
                }
                else
                {
                    drDtl.FKPartyID = 0;
                    drDtl.Party = "";
                    drDtl.PartyFlag = 'B';
                }
                // Only the bank group keys the cheque dropdown here; bank overdraft rows do not.
                if (drDtl.FKAccGrpID == SystemClass.General.gblintBankGroup)
                {
                    ddCheques.PKBankAccountID = SwilConvert.ToInt64(((System.Data.DataSet)ddAccount.DataSource).Tables[0].Rows[(ddAccount).Row]["PKID"]);
                }

                // When the account changed on any row after the first, the line is pre-filled with
                // the amount that balances the footer totals, then balances are recomputed.
                // Otherwise a full recompute happens only if the account is already on another
                // active line.
                if (IsNewRow && ((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgVoucherDtl).Row > 0)
                {                    
                    SetCrDrAmtForNewRowAdd(drDtl);
                    ReSetAccCurrentBalance(drDtl);
                }
                else
                {
                    if (!IsAccExist(drDtl))
                    {
                        GetAccCurrBalance(drDtl);
                        SetVoucherAmount(drDtl);
                    }
                    else
                    {
                        ReSetAccCurrentBalance(drDtl);
                    }                    
                }
                // Cheque details belonged to the previous account, so any account change clears
                // them.
                drDtl.ChequeNo = "";
                drDtl.ChequeDate = DBNull.Value;
                // When the new account takes no cost centers, this line's cost-center rows get
                // ModeForm 2, the value that the ModeForm<>2 filters in this file leave out.
                if (!drDtl.ApplyCostCenter)
                {
                    drCostCenterDtl[] drCCA = dsInvoice.CostCenterDtl.GetSelectedRows("Srno=" + drDtl.SrNo);
                    foreach (drCostCenterDtl drCC in drCCA)
                    {
                        drCC.ModeForm = 2;
                    }
                }
            }
            if (e.Column.DataColumn.DataField == "Party")
            {
                // An empty party text clears the link to ID 0 with flag 'B'.
                if (SwilConvert.ToString(e.Column.DataColumn.Value) != "")
                {
                    drDtl.FKPartyID = SwilConvert.ToInt64(((System.Data.DataSet)ddParty.DataSource).Tables[0].Rows[(ddParty).Row]["PKID"]);
                    drDtl.PartyFlag = SwilConvert.ToChar(((System.Data.DataSet)ddParty.DataSource).Tables[0].Rows[(ddParty).Row]["Partyflag"]);
                }
                else
                {
                    drDtl.FKPartyID = 0;
                    drDtl.PartyFlag = 'B';
                }
            }
            if (e.Column.DataColumn.DataField == "Credit" || e.Column.DataColumn.DataField == "Debit")
            {
                // An amount entered on one side zeroes the other side before the balances are
                // recomputed.
                SetZeroCrDrAmount(e.Column.DataColumn.DataField, drDtl);
                ReSetAccCurrentBalance(drDtl);
            }
            if (e.Column.DataColumn.DataField == "StockLocation")
            {
                // Stores the location ID taken from the location dropdown's FKLocationID column.
                drDtl.FKLocationID = SwilConvert.ToInt64(ddLocation.Columns["FKLocationID"].Value);
            }
        }


        /// <summary>
        /// Opens the modal cost-center form for the current line, but only when that line's account
        /// applies cost centers.
        /// </summary>
        public void SetCostCenter()
        {
            // When Row is not below the row count, the grid is on its blank add row, which has no
            // data row yet.
            if (dsInvoice.VoucherDtl.Rows.Count > dgVoucherDtl.Row)
            {
                VelveMex.DataSets.drVoucherDtl drVoucher = dsInvoice.VoucherDtl[((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgVoucherDtl).Row];
                if (drVoucher.ApplyCostCenter)
                {
                    Dravevo.Account.frmCostCenterDtl frmCstCentr = new Dravevo.Account.frmCostCenterDtl(dsInvoice, drVoucher);
                    frmCstCentr.ShowDialog();
                }
            }
        }

        private void dgVoucherDtl_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            try
            {
                // Runs before the row is removed, so the deleted line's amounts still count in the
                // Compute sum in UpdateAccCurrBalance.
                ReSetAccCurrentBalance(dsInvoice.VoucherDtl[((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgVoucherDtl).Row]);
            }
            catch (Exception Exc)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", Exc, true, Exc.Message, "ucDetail_dgVoucherDtl_BeforeDelete");
            }
        }

        private void dgVoucherDtl_DoubleClick(object sender, EventArgs e)
        {
            // Opens the saved transaction from the main page only when it has been saved (PKInvID
            // > 0), the parent is a voucher and the parent is not shown modally.
            if (dsInvoice.Transaction[0].PKInvID > 0 && ParentTran.IsTranVoucher && !ParentTran.Modal)
            {
                UIGeneral.OpenFormFromMainPage(TranAlias, dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].PKInvID, 0,false);
            }
        }

        private void dgVoucherDtl_RowColumnChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            // Commits any pending edit before reading the row.
            dgVoucherDtl.UpdateData();
            // The grid's row kept for adding has no line yet (as dgVoucherDtl_BeforeFillDropDown and _ButtonClick check).
            if (dsInvoice.VoucherDtl.Count <= dgVoucherDtl.Row)
                return;
            VelveMex.DataSets.drVoucherDtl drVoucher = dsInvoice.VoucherDtl[((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgVoucherDtl).Row];
            // Keeps the party dropdown filtered to the account of the row now current.
            ddParty.AccountID = drVoucher.FKAccountID;            
            // e.LastCol is the column just left. Leaving Credit or Debit with a positive amount
            // opens the cost-center form for the current row.
            if ((dgVoucherDtl.Splits[0].DisplayColumns[e.LastCol].DataColumn.DataField == "Credit" && drVoucher.Credit > 0) || (dgVoucherDtl.Splits[0].DisplayColumns[e.LastCol].DataColumn.DataField == "Debit" && drVoucher.Debit > 0))
            {
                SetCostCenter();
            }
        }


        /// <summary>
        /// The order matters: GetAccCurrBalance sets drAcc, UpdateAccCurrBalance combines it with
        /// the voucher's own lines, the result is copied to all lines of that account, and then the
        /// signed amount is set.
        /// </summary>
        private void ReSetAccCurrentBalance(VelveMex.DataSets.drVoucherDtl drVoucher)
        {
            GetAccCurrBalance(drVoucher);
            UpdateAccCurrBalance(drAcc, drVoucher);
            UpdateSameAccountsCurrBalance();
            SetVoucherAmount(drVoucher);         
        }


        /// <summary>
        /// Gives the new line the difference between the footer totals. Example: Credit footer 500
        /// and Debit footer 300 give Debit 200 and Credit 0; equal totals leave both at 0.
        /// </summary>
        private void SetCrDrAmtForNewRowAdd(VelveMex.DataSets.drVoucherDtl drVoucher)
        {
            decimal decCredit = SwilConvert.ToDecimal(dgVoucherDtl.Columns["Credit"].FooterText);
            decimal decDebit = SwilConvert.ToDecimal(dgVoucherDtl.Columns["Debit"].FooterText);
            if (decCredit == decDebit)
            {
                drVoucher.Credit = 0;
                drVoucher.Debit = 0;
            }
            else if (decCredit > decDebit)
            {
                drVoucher.Credit = 0;
                drVoucher.Debit = decCredit - decDebit;
            }
            else if (decCredit < decDebit)
            {
                drVoucher.Credit = decDebit - decCredit;
                drVoucher.Debit = 0;
            }
        }
        
        /// <summary>
        /// A positive entry on one side zeroes the other side; a zero entry leaves the other side
        /// alone.
        /// </summary>
        private void SetZeroCrDrAmount(String ColumnName, VelveMex.DataSets.drVoucherDtl drVoucher)
        {
            if (ColumnName == "Credit")
            {
                if (drVoucher.Credit > 0)
                {
                    drVoucher.Debit = 0;
                }
            }
            else if (ColumnName == "Debit")
            {
                if (drVoucher.Debit > 0)
                {
                    drVoucher.Credit = 0;
                    // A debit line cannot keep cheque details, matching BeforeColumnEdit, which
                    // allows cheque edits only when Credit is nonzero.
                    drVoucher.ChequeNo = "";
                    drVoucher.ChequeDate = DBNull.Value;
                }
            }
        }

        /// <summary>
        /// Stores a signed amount, with debit negative and credit positive. Example: Debit 150 and
        /// Credit 0 give -150 "Dr"; both zero give 0 "Dr"; if both are nonzero, Credit wins.
        /// </summary>
        private static void SetVoucherAmount(VelveMex.DataSets.drVoucherDtl drDtl)
        {
            decimal decAmt;
            String strCrDr;
            if (drDtl.Credit == 0)
            {
                decAmt = drDtl.Debit;
                strCrDr = AmountCrDr.Dr.ToString();
            }
            else
            {
                decAmt = drDtl.Credit;
                strCrDr = AmountCrDr.Cr.ToString();
            }
            drDtl.VoucherAmt = strCrDr == "Dr" ? -1 * decAmt : decAmt;            
            drDtl.VoucherAmtCrDr = strCrDr;            
        }

        private bool IsAccExist(VelveMex.DataSets.drVoucherDtl drVoucher)
        {
            // The count includes this line itself, so a result greater than 1 means another active
            // line (ModeForm not 2) uses the same account.
            return dsInvoice.VoucherDtl.GetSelectedRows("FKAccountID=" + drVoucher.FKAccountID + " And ModeForm<>2").Length > 1;
        }

        private void GetAccCurrBalance(VelveMex.DataSets.drVoucherDtl drVoucher)
        {
            try
            {
                // Asks the ledger service for the account's balance at the line's location, then
                // reads the first row of dsAccount.AccountDtl.
                objWsLedger.wsGetAccDetailSingle(drVoucher.FKAccountID,drVoucher.FKLocationID);
                if (dsAccount.AccountDtl.Count > 0)
                {
                    // drAcc is a shared field that ReSetAccCurrentBalance passes to
                    // UpdateAccCurrBalance; it is assigned only when a row is found.
                    drAcc = dsAccount.AccountDtl[0];
                    drVoucher.Account = drAcc.Account;
                    drVoucher.CurrentBalance = drAcc.CurrBal;
                    drVoucher.CreditDebit = drAcc.CurrBalCrDr;
                }
                else
                {
                    // With no account row, the line shows a zero credit balance.
                    drVoucher.CurrentBalance = 0;
                    drVoucher.CreditDebit = AmountCrDr.Cr.ToString(); ;
                }
            }
            catch (Exception Exc)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", Exc, true, Exc.Message, "ucDetail_GetAccCurrBalance");
            }
        }

        /// <summary>
        /// Combines the stored balance with the net of all active voucher lines for the account,
        /// counting credits positive. Matching sides add magnitudes and opposite sides subtract,
        /// and a negative result flips the side. Example: stored 1000 Dr with lines netting 1500 Cr
        /// gives 1000-1500 = -500, shown as 500 Cr.
        /// </summary>
        private void UpdateAccCurrBalance(VelveMex.DataSets.drAccountDtl drAcc, VelveMex.DataSets.drVoucherDtl drDtl)
        {
            try
            {
                decimal decCurr = 0;
                String strCurrCrDr = AmountCrDr.Cr.ToString();
                // A null drAcc starts the balance from 0 Cr.
                if (drAcc != null)
                {
                    decCurr = drAcc.CurrBal;
                    strCurrCrDr = drAcc.CurrBalCrDr;
                }
                decimal decVCurr = SwilConvert.ToDecimal(dsInvoice.VoucherDtl.Compute("(-1*Sum(Debit))+Sum(Credit)", "FKAccountID=" + drDtl.FKAccountID + "And  ModeForm <>2 "));
                String strVCurCrDr = decVCurr < 0 ? AmountCrDr.Dr.ToString() : AmountCrDr.Cr.ToString();
                decCurr = (strCurrCrDr == strVCurCrDr) ? decCurr + Math.Abs(decVCurr) : decCurr - Math.Abs(decVCurr);
                if (decCurr < 0)
                {
                    strCurrCrDr = (strCurrCrDr == AmountCrDr.Cr.ToString()) ? AmountCrDr.Dr.ToString() : AmountCrDr.Cr.ToString();
                    decCurr = decCurr * -1;
                }
                drDtl.CurrentBalance = decCurr;
                drDtl.CreditDebit = strCurrCrDr;
            }
            catch (Exception Exc)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", Exc, true, Exc.Message, "ucDetail_UpdateAccCurrBalance()");
            }
        }
      
        private void UpdateSameAccountsCurrBalance()
        {
            try
            {
                // Uses the grid's current row, not a parameter, to pick the account.
                VelveMex.DataSets.drVoucherDtl drD = dsInvoice.VoucherDtl[((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgVoucherDtl).Row];
                VelveMex.DataSets.drVoucherDtl[] drDs = dsInvoice.VoucherDtl.GetSelectedRows("FKAccountID = " + drD.FKAccountID + "And  ModeForm <>2 ");
                // Every active line of the same account is given the same running balance as the
                // current line.
                foreach (VelveMex.DataSets.drVoucherDtl dr in drDs)
                {
                    dr.CurrentBalance = drD.CurrentBalance;
                }              
            }
            catch (Exception Exc)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", Exc, true, Exc.Message, "ucDetail_UpdateAllCurrBalance");
            }
        }

        #endregion

        #region dgInvDtl

        /// <summary>
        /// Per product row, locks the Batch, Color, ExpiryDate and MfgDate cells and hides the
        /// Batch and Color buttons when that feature is not applied. AllowFocus changes only when
        /// the matching AllowFocusOn setting is on; otherwise it is left as it was.
        /// </summary>
        private void SetEditControls()
        {
            VelveMex.DataSets.drDetail drPur = dtDetail[((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgInvDtl).Row];
            ((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns["Batch"].Locked = !drPur.IsBatchApplied;
            dgInvDtl.Splits[0].DisplayColumns["Batch"].Button = drPur.IsBatchApplied;
            if (AllowFocusOnBatch)
            {
                dgInvDtl.Splits[0].DisplayColumns["Batch"].AllowFocus = drPur.IsBatchApplied;
            }

            dgInvDtl.Splits[0].DisplayColumns["Color"].Locked = !drPur.IsColorApplied;
            dgInvDtl.Splits[0].DisplayColumns["Color"].Button = drPur.IsColorApplied;
            if (AllowFocusOnColor)
            {
                dgInvDtl.Splits[0].DisplayColumns["Color"].AllowFocus = drPur.IsColorApplied;
            }
            
            dgInvDtl.Splits[0].DisplayColumns["ExpiryDate"].Locked = !drPur.IsExpiryApplied;
            if (AllowFocusOnExpiry)
            {
                dgInvDtl.Splits[0].DisplayColumns["ExpiryDate"].AllowFocus = drPur.IsExpiryApplied;
            }
            dgInvDtl.Splits[0].DisplayColumns["MfgDate"].Locked = !drPur.IsMfgDateApplied;
            if (AllowFocusOnMfgDate)
            {
                dgInvDtl.Splits[0].DisplayColumns["MfgDate"].AllowFocus = drPur.IsMfgDateApplied;
            }
        }
        #endregion

        private void dgVoucherDtl_BeforeFillDropDown()
        {
            // Points the cheque dropdown at the current line's account, or at 0 when on the blank
            // add row.
            if (dsInvoice.VoucherDtl.Count > dgVoucherDtl.Row)
            {
                VelveMex.DataSets.drVoucherDtl drDtl = dsInvoice.VoucherDtl[((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgVoucherDtl).Row];
                ddCheques.PKBankAccountID = drDtl.FKAccountID;                 
            }
            else
            {
                ddCheques.PKBankAccountID = 0;                
            }
        }

        /// <summary>
        /// The Adjustment button opens the adjustment popup only for sundry creditors or debtors,
        /// and only in the default selection mode.
        /// </summary>
        private void dgVoucherDtl_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (dtVoucherDtl.Count > dgVoucherDtl.Row)
            {
                if (dgVoucherDtl.SelectionMode == C1.Win.C1TrueDBGrid.SelectionModeEnum.Default)
                {
                    VelveMex.DataSets.drVoucherDtl drVch = dtVoucherDtl[((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgVoucherDtl).Row];
                    // The index is taken from the DataRowView's underlying row, so it gives the
                    // row's position in the table rather than its place in the grid.
                    int indx = dsInvoice.VoucherDtl.Rows.IndexOf(((System.Data.DataRowView)(((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgVoucherDtl)[((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgVoucherDtl).Row])).Row);
                    if (drVch.FKAccGrpID == SystemClass.General.gblintSundryCreditors || drVch.FKAccGrpID == SystemClass.General.gblintSundryDebtors)
                    {
                        if (indx <= dgVoucherDtl.RowCount - 1)
                        {
                            if (e.Column.DataColumn.DataField == "Adjustment")
                            {
                                Dravevo.Account.frmAdjustmentPopup frmAdjs = new Dravevo.Account.frmAdjustmentPopup(TranType, TranAlias, Tag, dsInvoice, indx);
                                frmAdjs.ShowDialog();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the product details, then binds the lot dropdown for the given InfoSr.
        /// </summary>
        private void SetBatchDropDown(VelveMex.DataSets.drDetail drInvoice, int InfoSr)
        {            
            ParentTran.objwsBase.wsGetProductDetails("", drInvoice,IsReturn);
            // For InfoSr 4 with stock flag 'A' and extra flag not 'H', a placeholder batch with
            // PKLotID -1 is inserted at the top of the list before binding.
            if (InfoSr == 4 && ParentTran.StockFlag == 'A' && ParentTran.ExtraFlag != 'H')
            {
                VelveMex.DataSets.drBatch newRow = dsProduct.Batch.GetNewRow();
                newRow.PKLotID = -1;
                dsProduct.Batch.Rows.InsertAt(newRow, 0);
            }
            ddLot.SetDropDown(dsProduct, InfoSr);
        }
    }
}
