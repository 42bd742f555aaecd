/*
 * Turns a key press on a transaction form into the command its ribbon button would run, and
 * reports through the value returned whether the key was used. A key goes through up to three
 * stages. First Page Down. Then a modifier stage for keys pressed with Ctrl, Alt or Shift. Then a
 * function-key stage, tested after either of those. Most modifier shortcuts depend on their ribbon
 * tab and group being visible, and usually on their button being visible and enabled, so the
 * ribbon's state decides which shortcuts are live. Along the way the method reads form state held
 * elsewhere in the class: the dataset dsBase, the TranAlias string and the detail control
 * ucDetail.
 */
#region Using

using System;

using Microsoft.Win32;
using System.Windows.Forms;

using C1.Win.C1Ribbon;

using System.Data.SqlClient;
using System.Management;

using System.Web;

using ZenroLor;
using C1.Win.C1Report;
using C1.Win.C1FlexGrid;
using C1;

using GeneralClass;

#endregion


namespace Dravevo.Base
{
    public partial class frmBaseTransaction : frmBaseC1Form
    {        
        #region Set KeyDown

        /// <summary>
        /// Maps one key press to a ribbon command and returns e.Handled so the caller can tell
        /// whether the key was used. Each shortcut tests all three modifier flags exactly, so
        /// Alt+S, Ctrl+S and Ctrl+Alt+S reach different commands and never each other's. Keep that
        /// exact match when adding a shortcut, or one combination will start firing another's
        /// command.
        /// </summary>
        private bool SetKeyDown(object sender, KeyEventArgs e)
        {
            // Page Down only moves focus to the main grid and leaves e.Handled as it was. The key
            // still passes on to the grid or the caller.
            if (e.KeyCode == Keys.Next)
            {
                // When MainGrid is null, Page Down changes nothing here. The function-key stage
                // further down is still tested afterwards, but Page Down is not one of its keys
                // and is not F1, so nothing else runs for it.
                if (MainGrid != null)
                    MainGrid.Focus();
            }
            else if (e.Control || e.Alt || e.Shift)
            {
                // Ctrl+H is tested before the ribbon so that it works even when the ribbon is
                // hidden. Because this is an else-if, none of the ribbon shortcuts are tried once
                // this one matches.
                if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.H && FirstControlToFocused != null)
                {
                    // When FirstControlToFocused is null, the Ctrl+H test fails and the key drops
                    // into the ribbon checks. No shortcut there uses Ctrl alone with H, so the key
                    // ends unhandled. Ctrl+Alt+H fails this test on !e.Alt and goes on to the
                    // header-layout shortcut in the View tab.
                    FirstControlToFocused.Focus();
                    e.Handled = true;
                }

                else if (this.rbnBase.Visible)
                {
                    // Each tab and group below is a separate if, not an else-if, so a key is
                    // tested against every visible group. No two groups share the same key and
                    // modifier set; keep it that way, or one key press will run two commands.
                    if (this.rtabHome.Visible)
                    {
                        // Most commands here need their button to be both visible and enabled. The
                        // shortcut then behaves like a click and is silently ignored when the
                        // button is unavailable.
                        if (this.rgbHome.Visible) // Special Short-cut Key Home
                        {
                            // Home shortcuts are Alt plus a letter, except Ctrl+Alt+U. The chain
                            // stops at the first match, so a key press runs at most one Home
                            // command. The button state is tested after the key, so a hidden or
                            // disabled button lets its key run through the rest of the chain
                            // without a match.
                            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.N && this.rbtnNew.Visible && this.rbtnNew.Enabled)
                            {
                                BaseNew();
                                e.Handled = true;
                            }
                            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.S && this.rbtnSave.Visible && this.rbtnSave.Enabled)
                            {
                                // The shortcut always passes BaseSave the flags false, true, true.
                                // Changing them changes every keyboard save on each form that uses
                                // this handler.
                                BaseSave(false, true, true);
                                e.Handled = true;
                            }
                            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.P && this.rbtnPrint.Visible && this.rbtnPrint.Enabled)
                            {
                                BasePrint();
                                e.Handled = true;
                            }
                            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.D && this.rbtnDelete.Visible && this.rbtnDelete.Enabled)
                            {
                                // Alt+D deletes through BaseDelete. Ctrl+D, which differs only by
                                // modifier, calls FindData in the Options tab instead.
                                BaseDelete();
                                e.Handled = true;
                            }
                            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.C && this.rbtnCancel.Visible && this.rbtnCancel.Enabled)
                            {
                                BaseCancel();
                                e.Handled = true;
                            }
                            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.A && this.rbtnCancelChanges.Visible && this.rbtnCancelChanges.Enabled)
                            {
                                // Alt+A runs BaseUndo behind the cancel-changes button, while
                                // Alt+C runs BaseCancel behind the cancel button. They are
                                // separate commands with separate gates.
                                BaseUndo();
                                e.Handled = true;
                            }
                            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.R && this.rbtnDraft.Visible && this.rbtnDraft.Enabled)
                            {
                                BaseDraft();
                                e.Handled = true;
                            }
                            else if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.U && rbtnUserDefined != null && this.rbtnUserDefined.Visible)
                            {
                                // This branch is reached only by Ctrl+Alt+U, the one Home shortcut
                                // with two modifiers, which keeps it apart from Alt+U in the
                                // References tab. It checks rbtnUserDefined for null and for
                                // Visible but not for Enabled, so UserDefined runs even while that
                                // button is disabled.
                                UserDefined();
                                e.Handled = true;
                            }
                            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.F6 && !IsFromTranLog)
                            {
                                // Alt+F6 reopens the current record through SetForm. It is not
                                // offered when the form was opened from the transaction log.
                                varIsFromViewButton = false;

                                // This reads the first row of the first table, so dsBase must hold
                                // at least one row here. An empty set throws instead of being
                                // skipped.
                                long lngUserID = SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["PKInvID"]);
                                // varIsFromViewButton has already been cleared by this point. It
                                // stays false when the ids turn out invalid and SetForm is
                                // skipped, and also when reading the row throws.
                                long lngSeriesID = SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["FKSeriesID"]);

                                // A zero or negative id in either column means there is no record
                                // to open. The key is still marked handled, so Alt+F6 never falls
                                // through to the plain F6 lot-discount shortcut further down.
                                if (lngSeriesID > 0 && lngUserID > 0)
                                {
                                    // The value named lngUserID holds the PKInvID column. For
                                    // example, a row with PKInvID 1520 and FKSeriesID 3 leads to
                                    // SetForm(1520, 3), while FKSeriesID 0 skips the call.
                                    SetForm(lngUserID, lngSeriesID);
                                }

                                e.Handled = true;
                            }
                        }

                        // The Details group runs even when a Home shortcut above has already
                        // matched, because the two blocks are separate ifs.
                        if (this.rgbDetails.Visible)
                        {
                            // Every Details shortcut is Ctrl alone plus a letter. The null test on
                            // each button comes first in the && chain, so when a form has no such
                            // button the test stops before Enabled or Visible is read, and the key
                            // moves on to the next branch.
                            if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.E && this.rbtnShippingDetails != null && this.rbtnShippingDetails.Enabled && this.rbtnShippingDetails.Visible && this.rgbDetails.Visible)
                            {
                                ShowShippingDetails(true, false);
                                e.Handled = true;
                            }
                            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.Y && this.rbtnPaymentDetails != null && this.rbtnPaymentDetails.Enabled && this.rbtnPaymentDetails.Visible && this.rgbDetails.Visible)
                            {
                                // Ctrl+Y here and Alt+Y (copy to new) in the Find group share a
                                // letter. Only the modifier tests keep them apart.
                                ShowPaymentDetails(true, false);
                                e.Handled = true;
                            }
                            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.T && this.rbtnTaxDetails != null && this.rbtnTaxDetails.Enabled && this.rbtnTaxDetails.Visible && this.rgbDetails.Visible)
                            {
                                // Ctrl+T opens tax details, Alt+T browses date-wise, and
                                // Ctrl+Alt+T runs master command 208. All three depend on the
                                // exact modifier tests.
                                ShowTaxDetails(true);
                                e.Handled = true;
                            }
                            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.G && this.rbtnPromotionDetails != null && this.rbtnPromotionDetails.Enabled && this.rbtnPromotionDetails.Visible && this.rgbDetails.Visible)
                            {
                                ShowPromotionDetails(true);
                                e.Handled = true;
                            }
                            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.N && this.rbtnApplyPromotion != null && this.rbtnApplyPromotion.Enabled && this.rbtnApplyPromotion.Visible && this.rgbDetails.Visible)
                            {
                                // Ctrl+N applies promotions through BaseApplyPromotions, while
                                // Ctrl+G only shows promotion details. Alt+N in Home starts a new
                                // entry.
                                BaseApplyPromotions();
                                e.Handled = true;
                            }
                            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.L && this.rbtnBillingHead != null && this.rbtnBillingHead.Enabled && this.rbtnBillingHead.Visible && this.rgbDetails.Visible)
                            {
                                ShowBillingHead(true);
                                e.Handled = true;
                            }
                            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.K && this.rbtnClearChallan != null && this.rbtnClearChallan.Enabled && this.rbtnClearChallan.Visible && this.rgbDetails.Visible)
                            {
                                // Ctrl+K and Ctrl+O each run their own Base clearing method and
                                // are gated on their own button, so one can be available while the
                                // other is not.
                                BaseClearChallan();
                                e.Handled = true;
                            }
                            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.O && this.rbtnClearOrder != null && this.rbtnClearOrder.Enabled && this.rbtnClearOrder.Visible && this.rgbDetails.Visible)
                            {
                                BaseClearOrder();
                                e.Handled = true;
                            }
                            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.R && this.rbtnRcptEntry != null && this.rbtnRcptEntry.Enabled && this.rbtnRcptEntry.Visible && this.rgbDetails.Visible)
                            {
                                // Ctrl+R opens receipt entry, Alt+R saves a draft in Home, and
                                // Ctrl+Alt+R runs master command 214. ShowReceiptEntry is called
                                // with no arguments, unlike the other Show methods in this group.
                                ShowReceiptEntry();
                                e.Handled = true;
                            }
                        }
                    }

                    // The View tab is tested even when a Home shortcut has already handled the
                    // key, because this is a new if. Its Print, Layout, Browse, Find and
                    // Navigation groups are also separate ifs, so each visible group tests the key
                    // in turn.
                    if (this.rtabView.Visible)
                    {
                        // Alt+V, Alt+O and Ctrl+B belong to this group, so they do nothing while
                        // the Print group is hidden, even if their buttons are enabled.
                        if (this.rgbPrint.Visible) // Special Short-cut Key View
                        {
                            // Alt+V previews and Ctrl+B prints barcodes. No two branches in this
                            // chain share a key and modifier set, so their order does not change
                            // which command runs.
                            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.V && this.rbtnPreview != null && this.rbtnPreview.Enabled && this.rbtnPreview.Visible)
                            {
                                BasePreview();
                                e.Handled = true;
                            }
                            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.B && this.rbtnPrintBarcode != null && this.rbtnPrintBarcode.Enabled && this.rbtnPrintBarcode.Visible)
                            {
                                BasePrintBarcode();
                                e.Handled = true;
                            }
                            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.O && this.rbtnPrintOptions != null && this.rbtnPrintOptions.Enabled && this.rbtnPrintOptions.Visible)
                            {
                                BasePrintOption();
                                e.Handled = true;
                            }
                            else if (!e.Shift && e.Alt && e.Control && e.KeyCode == Keys.P && this.rbtnPrintUnSave != null && this.rbtnPrintUnSave.Enabled && this.rbtnPrintUnSave.Visible)
                            {
                                // Ctrl+Alt+P prints through PrintUnSaveData, while Alt+P in Home
                                // runs BasePrint. The two differ only in the Control flag.
                                PrintUnSaveData();
                                e.Handled = true;
                            }
                        }

                        if (this.rgbLayout.Visible)
                        {
                            // Alt+L and Ctrl+Alt+L differ only by Control. If the !e.Control test
                            // were dropped from the Alt+L branch, Ctrl+Alt+L would match it first
                            // and run BaseSaveLayout instead of BaseSetRibbonLayout, because that
                            // branch comes earlier in the chain.
                            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.G && this.rbtnSetGridLayout != null && this.rbtnSetGridLayout.Enabled && this.rbtnSetGridLayout.Visible)
                            {
                                SetGridLayout();
                                e.Handled = true;
                            }
                            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.L && this.rbtnSaveLayout != null && this.rbtnSaveLayout.Enabled && this.rbtnSaveLayout.Visible)
                            {
                                BaseSaveLayout();
                                e.Handled = true;
                            }
                            else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.L && this.rbtnSetRibbonLayout != null && this.rbtnSetRibbonLayout.Enabled && this.rbtnSetRibbonLayout.Visible)
                            {
                                BaseSetRibbonLayout();
                                e.Handled = true;
                            }
                            else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.H && this.rbtnSetHeaderLayout != null && this.rbtnSetHeaderLayout.Enabled && this.rbtnSetHeaderLayout.Visible)
                            {
                                // Ctrl+Alt+H reaches this branch because the Ctrl+H focus shortcut
                                // at the top requires Alt to be up.
                                BaseSetHeaderLayout();
                                e.Handled = true;
                            }
                        }
                        
                        // The browse shortcuts mostly use Alt, while Ctrl+S and Ctrl+W use
                        // Control. They do not clash with Alt+S (save) or Alt+W (party-wise
                        // browse).
                        if (this.rgbBrowse.Visible) // Special Short-cut Key Browse
                        {
                            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.Z && this.rbtnBrowseMonthWise != null && this.rbtnBrowseMonthWise.Enabled && this.rbtnBrowseMonthWise.Visible)
                            {
                                // Alt+Z, Alt+T, Alt+E, Alt+B and Alt+W each start a different
                                // browse through its own Base method. Which records each one shows
                                // is decided inside those methods.
                                BaseBrowseMonthWise();
                                e.Handled = true;
                            }
                            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.T && this.rbtnBrowseDateWise != null && this.rbtnBrowseDateWise.Enabled && this.rbtnBrowseDateWise.Visible)
                            {
                                BaseBrowseDateWise();
                                e.Handled = true;
                            }
                            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.E && this.rbtnBrowseEntryWise != null && this.rbtnBrowseEntryWise.Enabled && this.rbtnBrowseEntryWise.Visible)
                            {
                                BaseBrowseEntryWise();
                                e.Handled = true;
                            }
                            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.B && this.rbtnBrowseCurrentYear != null && this.rbtnBrowseCurrentYear.Enabled && this.rbtnBrowseCurrentYear.Visible)
                            {
                                BaseBrowseCurrentYear();
                                e.Handled = true;
                            }
                            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.W && this.rbtnBrowsePartyWise != null && this.rbtnBrowsePartyWise.Enabled && this.rbtnBrowsePartyWise.Visible)
                            {
                                BaseBrowsePartyWise();
                                e.Handled = true;
                            }
                            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.S && this.rbtnBrowseSeries != null && this.rbtnBrowseSeries.Enabled && this.rbtnBrowseSeries.Visible) 
                            {
                                // This filter is called on the button itself rather than through a
                                // Base method.
                                rbtnBrowseSeries.SetFilter();
                                e.Handled = true;
                            }
                            else if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.W && this.rbtnBrowseLast7Days != null && this.rbtnBrowseLast7Days.Enabled && this.rbtnBrowseLast7Days.Visible)
                            {
                                BaseBrowseLast7Days();
                                e.Handled = true;
                            }
                        }

                        if (this.rgbFind.Visible)
                        {
                            // Alt+F runs BaseFind. Alt+Y and Ctrl+Alt+F9 are both gated on
                            // rbtnCopyToNew, so hiding or disabling that one button turns off
                            // BaseCopyToNew and BaseCopyInvoice together.
                            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.F && this.rbtnFind != null && this.rbtnFind.Enabled && this.rbtnFind.Visible)
                            {
                                BaseFind();
                                e.Handled = true;
                            }
                            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.Y && this.rbtnCopyToNew != null && this.rbtnCopyToNew.Enabled && this.rbtnCopyToNew.Visible)
                            {
                                BaseCopyToNew();
                                e.Handled = true;
                            }
                            else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.F9 && this.rbtnCopyToNew != null && this.rbtnCopyToNew.Enabled && this.rbtnCopyToNew.Visible)
                            {
                                // Plain F9 never reaches this group: a key with no modifier skips
                                // the whole ribbon stage and goes to the party-history test
                                // instead.
                                BaseCopyInvoice();
                                e.Handled = true;
                            }
                        }

                        // Setting e.Handled on Alt+Up and Alt+Down tells the caller that the arrow
                        // press was used for record navigation. When the matching button is hidden
                        // or disabled, this group leaves the key unhandled.
                        if (this.rgbNavigation.Visible)
                        {
                            // Alt+Up moves to the previous record and Alt+Down to the next; the
                            // argument passed says which direction.
                            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.Up && this.rbtnPrevious != null && this.rbtnPrevious.Enabled && this.rbtnPrevious.Visible)
                            {
                                BaseNavigation(false);
                                e.Handled = true;
                            }
                            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.Down && this.rbtnNext != null && this.rbtnNext.Enabled && this.rbtnNext.Visible)
                            {
                                BaseNavigation(true);
                                e.Handled = true;
                            }
                        }
                    }

                    // The tabs from here on may be null on some forms, so each is checked for null
                    // before its Visible flag is read.
                    if (this.rtabReview != null && this.rtabReview.Visible)
                    {
                        // Alt+F8 opens batch-wise product detail through BaseProdDetail. Plain F8
                        // never gets here, because the modifier stage is entered only when Ctrl,
                        // Alt or Shift is down. It goes to the rate-hike shortcut in the
                        // function-key stage instead.
                        if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.F8 && this.rbtnBatchWiseDtl != null && this.rbtnBatchWiseDtl.Enabled && this.rbtnBatchWiseDtl.Visible)
                        {
                            BaseProdDetail();
                            e.Handled = true;
                        }
                        else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.F && this.rbtnChangeTaxType != null && this.rbtnChangeTaxType.Enabled && this.rbtnChangeTaxType.Visible)
                        {
                            BaseChangeTaxType();
                            e.Handled = true;
                        }
                        else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.M && this.rbtnChangeTaxCalcMethod != null && this.rbtnChangeTaxCalcMethod.Enabled && this.rbtnChangeTaxCalcMethod.Visible)
                        {
                            // ChangeTaxCalMethod is called directly on the ucDetail control rather
                            // than through a Base method. ucDetail must therefore be set whenever
                            // the change-tax-calc-method button can be visible and enabled.
                            ucDetail.ChangeTaxCalMethod();
                            e.Handled = true;
                        }
                    }

                    if (this.rtabRefrences != null && this.rtabRefrences.Visible)
                    {
                        // References shortcuts mix Ctrl plus a letter, Ctrl plus a function key,
                        // and the Alt and Ctrl+Alt forms. Ctrl+U here is told apart from Alt+U
                        // (open voucher) and Ctrl+Alt+U (user defined) only by the modifier tests.
                        if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.U && this.rbtnRateList != null && this.rbtnRateList.Enabled && this.rbtnRateList.Visible)
                        {
                            BaseRateList();
                            e.Handled = true;
                        }
                        else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.F3 && this.rbtnRateList != null && this.rbtnRateList.Enabled && this.rbtnRateList.Visible)
                        {
                            BaseProductInfo();
                            e.Handled = true;
                        }
                        else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.P && this.rbtnProductInfo != null && this.rbtnProductInfo.Enabled && this.rbtnProductInfo.Visible)
                        {
                            BaseProductSearch();
                            e.Handled = true;
                        }
                        else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.F6 && this.rbtnGenericSearch != null && this.rbtnGenericSearch.Enabled && this.rbtnGenericSearch.Visible)
                        {
                            // F6 carries three commands chosen by modifiers. Ctrl+Alt+F6 runs
                            // BaseGenericSearch here, Alt+F6 reopens the record from Home, and
                            // plain F6 changes the lot discount in the function-key stage.
                            BaseGenericSearch();
                            e.Handled = true;
                        }
                        else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.U && this.rbtnOpenVoucher != null && this.rbtnOpenVoucher.Enabled && this.rbtnOpenVoucher.Visible)
                        {
                            BaseOpenVoucher();
                            e.Handled = true;
                        }
                        else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.O && rbtnResetOrderReferences != null && rbtnResetOrderReferences.Visible && rbtnResetOrderReferences.Enabled) 
                        {
                            // Ctrl+Alt+O resets order references, apart from Alt+O (print options)
                            // and Ctrl+O (clear order). The button is tested for null first, so a
                            // form without it skips the branch without reading its properties.
                            ResetOrderReferences();
                            e.Handled = true;
                        }
                    }

                    // Keys.D0 to Keys.D8 are the digit keys on the main row. The numeric keypad
                    // reports Keys.NumPad0 and so on, so Ctrl with a keypad digit matches none of
                    // the option or report shortcuts.
                    if (this.rtabOptions != null && this.rtabOptions.Visible)
                    {
                        // Ctrl+0 runs the same method whether the invoice grid or the voucher grid
                        // exists. If neither exists, nothing runs, but the key is still marked
                        // handled.
                        if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D0 && this.rbtnOption1 != null && this.rbtnOption1.Enabled && this.rbtnOption1.Visible)
                        {
                            if (ucDetail.dgInvDtl != null)
                            {
                                // BaseOptions1Click takes no argument, while the other option
                                // buttons pass their Tag string to BaseOptionsClick.
                                BaseOptions1Click();
                            }
                            else if (ucDetail.dgVoucherDtl != null)
                            {
                                BaseOptions1Click();
                            }

                            e.Handled = true;
                        }
                        else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D1 && this.rbtnOption2 != null && this.rbtnOption2.Enabled && this.rbtnOption2.Visible)
                        {
                            // These option buttons carry their command id in Tag. A button with a
                            // null Tag would throw at ToString.
                            BaseOptionsClick(this.rbtnOption2.Tag.ToString());
                            // For example, if rbtnOption2.Tag holds 12, Ctrl+1 calls
                            // BaseOptionsClick("12"). Ctrl+1 reaches the second option button
                            // because the digits start at 0 for the first.
                            e.Handled = true;
                        }
                        else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D2 && this.rbtnOption3 != null && this.rbtnOption3.Enabled && this.rbtnOption3.Visible)
                        {
                            BaseOptionsClick(this.rbtnOption3.Tag.ToString());
                            e.Handled = true;
                        }
                        else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D3 && this.rbtnOption4 != null && this.rbtnOption4.Enabled && this.rbtnOption4.Visible)
                        {
                            BaseOptionsClick(this.rbtnOption4.Tag.ToString());
                            e.Handled = true;
                        }
                        else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D4 && this.rbtnOption5 != null && this.rbtnOption5.Enabled && this.rbtnOption5.Visible)
                        {
                            BaseOptionsClick(this.rbtnOption5.Tag.ToString());
                            e.Handled = true;
                        }
                        else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D && this.rbtnOption6 != null && this.rbtnOption6.Enabled && this.rbtnOption6.Visible)
                        {
                            // Ctrl+D hands the original sender and event args to FindData.
                            // Whatever FindData does with e, e.Handled is set to true afterwards,
                            // so this branch always reports Ctrl+D as handled.
                            FindData(sender, e);
                            e.Handled = true;
                        }
                        else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D5)
                        {
                            // Ctrl+5 to Ctrl+8 have no fixed button. The button is found by its
                            // tooltip text, so renaming that tooltip breaks the shortcut. Every
                            // button with a matching tooltip is invoked, and e.Handled is left
                            // unset, so the key also reaches the caller.
                            if (this.rgbOptions != null)
                            {
                                // The type test uses exact equality, so an item whose type derives
                                // from BrironexRibbonButton is skipped. The tooltip test is an
                                // exact, case-sensitive string comparison. If two buttons carry
                                // the tooltip "Ctrl+5" with Tags 31 and 32, BaseOptionsClick runs
                                // twice, first with "31" and then with "32", in item order.
                                foreach (RibbonItem item in rgbOptions.Items)
                                {
                                    if (item.GetType() == typeof(BrironexRibbonButton) && item.ToolTip == "Ctrl+5")
                                    {
                                        BaseOptionsClick(((BrironexRibbonButton)item).Tag.ToString());
                                    }
                                }
                            }
                        }
                        else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D6)
                        {
                            if (this.rgbOptions != null)
                            {
                                // Same tooltip lookup as Ctrl+5, matching the text "Ctrl+6". The
                                // same pattern repeats for Ctrl+7 and Ctrl+8 below, each with its
                                // own literal.
                                foreach (RibbonItem item in rgbOptions.Items)
                                {
                                    if (item.GetType() == typeof(BrironexRibbonButton) && item.ToolTip == "Ctrl+6")
                                    {
                                        BaseOptionsClick(((BrironexRibbonButton)item).Tag.ToString());
                                    }
                                }
                            }
                        }
                        else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D7)
                        {
                            if (this.rgbOptions != null)
                            {
                                foreach (RibbonItem item in rgbOptions.Items)
                                {
                                    if (item.GetType() == typeof(BrironexRibbonButton) && item.ToolTip == "Ctrl+7")
                                    {
                                        BaseOptionsClick(((BrironexRibbonButton)item).Tag.ToString());
                                    }
                                }
                            }
                        }
                        else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D8)
                        {
                            if (this.rgbOptions != null)
                            {
                                foreach (RibbonItem item in rgbOptions.Items)
                                {
                                    if (item.GetType() == typeof(BrironexRibbonButton) && item.ToolTip == "Ctrl+8")
                                    {
                                        BaseOptionsClick(((BrironexRibbonButton)item).Tag.ToString());
                                    }
                                }
                            }
                        }
                    }
                                       

                    if (this.rtabReports != null && this.rtabReports.Visible)
                    { 
                       // The report shortcuts use Ctrl+Shift plus a digit for fixed report
                       // buttons, and Ctrl+Alt plus a digit for reports looked up by shortcut
                       // text. They therefore do not clash with the Ctrl-plus-digit option
                       // shortcuts.
                       if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.D0 && this.rbtnProdCustomerSales != null && this.rbtnProdCustomerSales.Enabled && this.rbtnProdCustomerSales.Visible)
                        {
                            // Each fixed report button passes its Tag to the same BaseOptionsClick
                            // that the option buttons use, so reports and options run through one
                            // command method keyed by that string.
                            BaseOptionsClick(this.rbtnProdCustomerSales.Tag.ToString());
                            e.Handled = true;
                        }
                        else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.D1 && this.rbtnCustomerProdSales != null && this.rbtnCustomerProdSales.Enabled && this.rbtnCustomerProdSales.Visible)
                        {
                            BaseOptionsClick(this.rbtnCustomerProdSales.Tag.ToString());
                            e.Handled = true;
                        }
                        else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.D2 && this.rbtnCheckList != null && this.rbtnCheckList.Enabled && this.rbtnCheckList.Visible)
                        {
                            BaseOptionsClick(this.rbtnCheckList.Tag.ToString());
                            e.Handled = true;
                        }
                        else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.D3 && this.rbtnVendorProdPur != null && this.rbtnVendorProdPur.Enabled && this.rbtnVendorProdPur.Visible)
                        {
                            BaseOptionsClick(this.rbtnVendorProdPur.Tag.ToString());
                            e.Handled = true;
                        }
                        else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.D4 && this.rbtnProdVendorPur != null && this.rbtnProdVendorPur.Enabled && this.rbtnProdVendorPur.Visible)
                        {
                            BaseOptionsClick(this.rbtnProdVendorPur.Tag.ToString());
                            e.Handled = true;
                        }
                        else if (e.Control && e.Shift && !e.Alt && e.KeyCode == Keys.D5 && this.rbtnUserCheckList != null && this.rbtnUserCheckList.Enabled && this.rbtnUserCheckList.Visible)
                        {
                            // The Ctrl+Shift digits stop at 5 with rbtnUserCheckList. Ctrl+Shift+6
                            // to Ctrl+Shift+8 match nothing in this tab.
                            BaseOptionsClick(this.rbtnUserCheckList.Tag.ToString());
                            e.Handled = true;
                        }
                        else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.D0)
                        {
                            // GetReportClick receives the shortcut text. e.Handled is not set for
                            // these keys, so the return value stays false unless something else
                            // handled the key.
                            GetReportClick("Ctrl+Alt+0");
                        }
                        else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.D1)
                        {
                            // The Ctrl+Alt digits check no button state at all, so whenever the
                            // Reports tab is visible each of them is passed on to GetReportClick.
                            GetReportClick("Ctrl+Alt+1");
                        }
                        else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.D2)
                        {
                            GetReportClick("Ctrl+Alt+2");
                        }
                        else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.D3)
                        {
                            GetReportClick("Ctrl+Alt+3");
                        }
                        else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.D4)
                        {
                            GetReportClick("Ctrl+Alt+4");
                        }
                        else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.D5)
                        {
                            GetReportClick("Ctrl+Alt+5");
                        }
                        else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.D6)
                        {
                            GetReportClick("Ctrl+Alt+6");
                        }
                        else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.D7)
                        {
                            GetReportClick("Ctrl+Alt+7");
                        }
                        else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.D8)
                        {
                            GetReportClick("Ctrl+Alt+8");
                        }
                    }

                    if (this.rtabMasterData != null && this.rtabMasterData.Visible)
                    {
                        // Each master-data shortcut runs only if a button with the given command
                        // id is present in the Master group. If it is not, the key is left
                        // unhandled.
                        if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.C)
                        {
                            if (this.rgbMaster != null && ContainsButton(this.rgbMaster.Items, 205))
                            {
                                // When a button for 205 is present in rgbMaster, Ctrl+Alt+C
                                // becomes BaseOptionsClick("205"), the same string path the option
                                // and report buttons take through their Tag. The Control flag
                                // keeps it apart from Alt+C (cancel) in Home.
                                BaseOptionsClick(205.ToString());
                                e.Handled = true;
                            }
                        }
                        else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.V)
                        {
                            if (this.rgbMaster != null && ContainsButton(this.rgbMaster.Items, 204))
                            {
                                BaseOptionsClick(204.ToString());
                                e.Handled = true;
                            }
                        }
                        else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.R)
                        {
                            if (this.rgbMaster != null && ContainsButton(this.rgbMaster.Items, 214))
                            {
                                BaseOptionsClick(214.ToString());
                                e.Handled = true;
                            }
                        }
                        else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.T)
                        {
                            if (this.rgbMaster != null && ContainsButton(this.rgbMaster.Items, 208))
                            {
                                BaseOptionsClick(208.ToString());
                                e.Handled = true;
                            }
                        }
                        else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.B)
                        {
                            if (this.rgbMaster != null && ContainsButton(this.rgbMaster.Items, 217))
                            {
                                // B carries three commands: Alt+B browses the current year, Ctrl+B
                                // prints barcodes, and Ctrl+Alt+B runs master command 217 here
                                // when its button is present.
                                BaseOptionsClick(217.ToString());
                                e.Handled = true;
                            }
                        }
                        else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.S)
                        {
                            if (this.rgbMaster != null && ContainsButton(this.rgbMaster.Items, 209))
                            {
                                // S also carries three commands: Alt+S saves, Ctrl+S filters
                                // browsing by series, and Ctrl+Alt+S runs master command 209 here.
                                BaseOptionsClick(209.ToString());
                                e.Handled = true;
                            }
                        }
                    }

                    if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.X)
                    {
                        BaseExit();
                        e.Handled = true;
                    }
                    else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.M)
                    {
                        BaseRemark();
                        e.Handled = true;
                    }
                    else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.I)
                    {
                        BaseInformation();
                        e.Handled = true;
                    }
                    else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.H)
                    {
                        BaseHelp();
                        e.Handled = true;
                    }
                }
            }

            // F9 - Supplier History, F10 - Supplier Prod History, F11 - Purchase Prod History, F12 - Sales Prod History 
            if (this.rtabHistory != null && this.rtabHistory.Visible && e.Control == false && e.Shift == false && e.Alt == false && e.KeyCode == Keys.F9 && this.rbtnPartyHistory != null && this.rbtnPartyHistory.Enabled && this.rbtnPartyHistory.Visible)
            {
                // The history buttons are shared between purchase and sales. A TranAlias starting
                // with "P" selects the vendor view and anything else selects the customer view.
                // TranAlias must not be null here.
                if (this.TranAlias.StartsWith("P"))
                {
                    // This stage runs after the earlier chain, whatever that chain did. It only
                    // matches keys with no modifier, and such keys never enter the modifier stage,
                    // so the two stages cannot both act on one key press. StartsWith here is
                    // case-sensitive, so an alias beginning with a lowercase "p" takes the
                    // customer path.
                    BaseVendorHistory();
                }
                else
                {
                    BaseCustomerHistory();
                }

                e.Handled = true;
            }
            else if (this.rtabHistory != null && this.rtabHistory.Visible && e.Control == false && e.Shift == false && e.Alt == false && e.KeyCode == Keys.F10 && this.rbtnPartyProdHistory != null && this.rbtnPartyProdHistory.Enabled && this.rbtnPartyProdHistory.Visible)
            {
                // Same purchase/sales split as F9, applied to product history.
                if (this.TranAlias.StartsWith("P"))
                {
                    // Plain F10 is matched only when the History tab and the party-product history
                    // button are visible. Otherwise the key is tested against F11, F12, F3 and the
                    // later keys, matches none of them, and ends unhandled.
                    BaseVendorProductHistory();
                }
                else
                {
                    BaseCustomerProductHistory();
                }

                e.Handled = true;
            }
            else if (this.rtabHistory != null && this.rtabHistory.Visible && e.Control == false && e.Shift == false && e.Alt == false && e.KeyCode == Keys.F11 && this.rbtnPurchaseProdHistory != null && this.rbtnPurchaseProdHistory.Enabled && this.rbtnPurchaseProdHistory.Visible)
            {
                // F11 and F12 do not look at TranAlias. F11 always opens purchase product history
                // and F12 sales product history, whatever transaction the form holds.
                BasePurchaseProductHistory();
                e.Handled = true;
            }
            else if (this.rtabHistory != null && this.rtabHistory.Visible && e.Control == false && e.Shift == false && e.Alt == false && e.KeyCode == Keys.F12 && this.rbtnSalesProdHistory != null && this.rbtnSalesProdHistory.Enabled && this.rbtnSalesProdHistory.Visible)
            {
                BaseSalesProductHistory();
                e.Handled = true;
            }
            else if (e.Control == false && e.Shift == false && e.Alt == false && e.KeyCode == Keys.F3 && this.rbtnChangeBillAmt != null && this.rbtnChangeBillAmt.Enabled && this.rbtnChangeBillAmt.Visible)
            {
                // From F3 on, no tab's visibility is checked, only the button itself, so F3, F6,
                // F7 and F8 work from any tab as long as their button is visible and enabled. The
                // Control flag keeps plain F3 apart from Ctrl+F3 in the References tab.
                BaseChangeBillAmt();
                e.Handled = true;
            }
            else if (e.Control == false && e.Shift == false && e.Alt == false && e.KeyCode == Keys.F6 && this.rbtnChangeLotDisc != null && this.rbtnChangeLotDisc.Enabled && this.rbtnChangeLotDisc.Visible)
            {
                // F6, F7 and F8 share one routine. The character selects which change is made: 'L'
                // for lot discount, 'T' for trade discount and 'R' for rate hike.
                BaseDiscAndRateHike('L');
                // For example, F6 with the lot-discount button enabled calls
                // BaseDiscAndRateHike('L'). With that button hidden, F6 is tested against F7, F8
                // and F5, matches none, and is left unhandled.
                e.Handled = true;
            }
            else if (e.Control == false && e.Shift == false && e.Alt == false && e.KeyCode == Keys.F7 && this.rbtnChangeTradeDisc != null && this.rbtnChangeTradeDisc.Enabled && this.rbtnChangeTradeDisc.Visible)
            {
                BaseDiscAndRateHike('T');
                e.Handled = true;
            }
            else if (e.Control == false && e.Shift == false && e.Alt == false && e.KeyCode == Keys.F8 && this.rbtnChangeRateHike != null && this.rbtnChangeRateHike.Enabled && this.rbtnChangeRateHike.Visible)
            {
                BaseDiscAndRateHike('R');
                e.Handled = true;
            }
            else if (e.Control == false && e.Shift == false && e.Alt == false && e.KeyCode == Keys.F5 && this.rbtnbAdjustReturn != null && this.rbtnbAdjustReturn.Enabled && this.rbtnbAdjustReturn.Visible && this.rgbDetails.Visible)
            {
                // F5 also requires the Details group to be visible, not just the adjust-return
                // button.
                ShowReturnEntry(true);
                e.Handled = true;
            }
            else
            {
                // F1 is the fallback, reached only when no function-key shortcut above matched. It
                // shows the shortcut list but leaves e.Handled unset.
                if (e.Control == false && e.Alt == false && e.Shift == false && e.KeyCode == Keys.F1)
                {
                    // None of the branches above test F1, so plain F1 always arrives here. Because
                    // e.Handled is not changed, the method returns false for F1 unless e.Handled
                    // was already true on entry.
                    BaseShortCutKeys();
                }
            }

            // The value returned is whatever the matched branch left in e.Handled. It is false for
            // Page Down, F1, the Ctrl+Alt report digits and Ctrl+5 to Ctrl+8.
            return e.Handled;
        }
        #endregion
    }
}
