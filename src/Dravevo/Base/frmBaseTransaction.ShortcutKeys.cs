/*
 * Turns one key combination into a ribbon command for a transaction form and reports whether the
 * key was used. Page Down and a usable Ctrl+H are handled first, without looking at the ribbon.
 * Every other shortcut is looked up only while rbnBase is visible, through one chain of else-if
 * tests that compare the full KeyData value. A matching branch usually checks the tab, the group
 * and its own button before it calls a Base method, BaseOptionsClick with a text key, or
 * GetReportClick with the shortcut's own text. The returned flag is the only output. The state
 * that is read comes from the ribbon controls' Visible and Enabled flags, MainGrid,
 * FirstControlToFocused, ucDetail and TranAlias.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;
using Dravevo.Reports;
using ZenroLor;
using VelveMex;
using Dravevo;
using Dravevo.Base;


namespace Dravevo.Base
{
    public partial class frmBaseTransaction : frmBaseC1Form
    {


        /// <summary>
        /// Maps one key combination to a ribbon command. Returning true marks the key as handled,
        /// and false lets it go on to normal processing. Each KeyData test is an exact equality, so
        /// Alt+L, Ctrl+Alt+L and Ctrl+L are separate shortcuts, and the order of the branches never
        /// decides which one wins. Most branches return true even when the command's tab, group or
        /// button is hidden or disabled. That way a reserved shortcut is swallowed instead of
        /// reaching the focused control.
        /// </summary>
        public override bool SetKeyDown(Keys KeyData)
        {
            // Starts false. It stays false when the ribbon is hidden and the key is neither Page
            // Down nor a usable Ctrl+H, or when the ribbon is visible but no branch matches. For
            // example, Ctrl+Q with the ribbon visible fails every test below and returns false, so
            // the key goes on to normal processing.
            bool returnValue = false;

            // Page Down and Ctrl+H are checked before the ribbon test, so they work even when
            // rbnBase is hidden. Page Down is consumed even when there is no MainGrid to focus.
            if (KeyData == (Keys.PageDown))
            {
                // Focus moves straight to the main grid from whatever control held it. No tab,
                // group or button state is checked for this key.
                if (MainGrid != null)
                    MainGrid.Focus();

                returnValue = true;
            }
            else if (KeyData == (Keys.H | Keys.Control) && FirstControlToFocused != null)
            {
                // The null test sits in the else-if condition, not inside the block. If
                // FirstControlToFocused is null, Ctrl+H falls through to the ribbon chain. No
                // branch there tests plain Ctrl+H, because Ctrl+Alt+H is a different value, so the
                // method returns false and the key reaches the focused control.
                FirstControlToFocused.Focus();

                returnValue = true;
            }
            else if (rbnBase.Visible)
            {
                // Home-tab commands run only when the Home tab, the Home group and their own
                // button are visible and the button is enabled. Alt+N here and Ctrl+N further down
                // are different KeyData values, so neither one shadows the other.
                if (KeyData == (Keys.N | Keys.Alt))
                {
                    if (rtabHome.Visible && rgbHome.Visible && rbtnNew.Visible && rbtnNew.Enabled)
                        BaseNew();
                    // Consumed whether or not BaseNew ran, so a disabled New button still keeps
                    // Alt+N away from the focused control.
                    returnValue = true;
                }
                else if (KeyData == (Keys.S | Keys.Alt))
                {
                    // The keyboard path always passes the same fixed arguments (false, true, true)
                    // to BaseSave. A save started by Alt+S therefore never varies its mode with
                    // the form's state.
                    if (rtabHome.Visible && rgbHome.Visible && rbtnSave.Visible && rbtnSave.Enabled)
                        BaseSave(false, true, true);
                    returnValue = true;
                }
                else if (KeyData == (Keys.P | Keys.Alt))
                {
                    // Alt+P prints directly. Alt+V and Alt+O further down cover preview and print
                    // options, and those two are gated on the View tab instead of Home.
                    if (rtabHome.Visible && rgbHome.Visible && rbtnPrint.Visible && rbtnPrint.Enabled)
                        BasePrint();
                    returnValue = true;
                }
                else if (KeyData == (Keys.D | Keys.Alt))
                {
                    // Only Alt+D is mapped. Ctrl+D matches no branch, so it returns false while
                    // the ribbon is visible.
                    if (rtabHome.Visible && rgbHome.Visible && rbtnDelete.Visible && rbtnDelete.Enabled)
                        BaseDelete();
                    returnValue = true;
                }
                else if (KeyData == (Keys.C | Keys.Alt))
                {
                    // Alt+C runs BaseCancel. Ctrl+Alt+C is a separate value that reaches a
                    // master-data shortcut further down.
                    if (rtabHome.Visible && rgbHome.Visible && rbtnCancel.Visible && rbtnCancel.Enabled)
                        BaseCancel();

                    returnValue = true;
                }
                else if (KeyData == (Keys.A | Keys.Alt))
                {
                    // The Cancel Changes button gates BaseUndo, so hiding or disabling
                    // rbtnCancelChanges turns Alt+A into a key that is consumed and does nothing.
                    if (rtabHome.Visible && rgbHome.Visible && rbtnCancelChanges.Visible && rbtnCancelChanges.Enabled)
                        BaseUndo();

                    returnValue = true;
                }
                else if (KeyData == (Keys.R | Keys.Alt))
                {
                    // Alt+R is the only ribbon shortcut that stays unhandled when the Draft button
                    // is hidden or disabled. In that case the method returns false, and the key
                    // passes through to the control.
                    if (rbtnDraft.Visible && rbtnDraft.Enabled)
                    {
                        // Repeats the Draft button test and adds the Home tab and group. If the
                        // button is available but the Home tab or group is hidden, the outer test
                        // passes and BaseDraft is skipped. Alt+R is still consumed in that case.
                        if (rtabHome.Visible && rgbHome.Visible && rbtnDraft.Visible && rbtnDraft.Enabled)
                            BaseDraft();

                        returnValue = true;
                    }
                }
                else if (KeyData == (Keys.U | Keys.Control | Keys.Alt))
                {
                    // The user-defined command checks only visibility, not Enabled, so a visible
                    // but disabled button still runs through Ctrl+Alt+U.
                    if (rtabHome.Visible && rgbHome.Visible && rbtnUserDefined != null && rbtnUserDefined.Visible)
                        UserDefined();

                    // Ctrl+Alt+U is consumed even when rbtnUserDefined is null. Plain Ctrl+U and
                    // plain Alt+U are separate branches further down.
                    returnValue = true;
                }
                else if (KeyData == (Keys.E | Keys.Control))
                {
                    // Detail commands require the Home tab and the Details group to be visible, as
                    // well as the button itself.
                    if (rtabHome.Visible && rgbDetails.Visible && rbtnShippingDetails != null && rbtnShippingDetails.Enabled && rbtnShippingDetails.Visible)
                        ShowShippingDetails(true, false);
                    // Ctrl+E is swallowed even when the Details group or the shipping button is
                    // hidden. ShowShippingDetails always gets the fixed flags (true, false) from
                    // the keyboard.
                    returnValue = true;
                }
                else if (KeyData == (Keys.Y | Keys.Control))
                {
                    // Ctrl+Y opens payment details with the same fixed flags as Ctrl+E. Alt+Y
                    // further down is Copy To New, which is a different value.
                    if (rtabHome.Visible && rgbDetails.Visible && rbtnPaymentDetails != null && rbtnPaymentDetails.Enabled && rbtnPaymentDetails.Visible)
                        ShowPaymentDetails(true, false);
                    returnValue = true;
                }
                else if (KeyData == (Keys.T | Keys.Control))
                {
                    // Ctrl+T takes a single true flag. Alt+T browses date-wise and Ctrl+Alt+T is a
                    // master-data shortcut, so the three keys never collide.
                    if (rtabHome.Visible && rgbDetails.Visible && rbtnTaxDetails != null && rbtnTaxDetails.Enabled && rbtnTaxDetails.Visible)
                        ShowTaxDetails(true);
                    returnValue = true;
                }
                else if (KeyData == (Keys.G | Keys.Control))
                {
                    // Ctrl+G only shows promotion details. Ctrl+N below applies promotions, and
                    // Alt+G sets the grid layout.
                    if (rtabHome.Visible && rgbDetails.Visible && rbtnPromotionDetails != null && rbtnPromotionDetails.Enabled && rbtnPromotionDetails.Visible)
                        ShowPromotionDetails(true);
                    returnValue = true;
                }
                else if (KeyData == (Keys.N | Keys.Control))
                {
                    // Ctrl+N applies promotions only when rbtnApplyPromotion is enabled and
                    // visible in the Details group. Alt+N creates a new entry instead.
                    if (rtabHome.Visible && rgbDetails.Visible && rbtnApplyPromotion != null && rbtnApplyPromotion.Enabled && rbtnApplyPromotion.Visible)
                        BaseApplyPromotions();
                    returnValue = true;
                }
                else if (KeyData == (Keys.L | Keys.Control))
                {
                    // Ctrl+L shows the billing head with a true flag. Alt+L saves the layout and
                    // Ctrl+Alt+L sets the ribbon layout, so adding modifiers picks a different
                    // command.
                    if (rtabHome.Visible && rgbDetails.Visible && rbtnBillingHead != null && rbtnBillingHead.Enabled && rbtnBillingHead.Visible)
                        ShowBillingHead(true);
                    returnValue = true;
                }
                else if (KeyData == (Keys.K | Keys.Control))
                {
                    // Ctrl+K clears the challan. It is gated on rbtnClearChallan in the Details
                    // group, like the other Details commands.
                    if (rtabHome.Visible && rgbDetails.Visible && rbtnClearChallan != null && rbtnClearChallan.Enabled && rbtnClearChallan.Visible)
                        BaseClearChallan();
                    returnValue = true;
                }
                else if (KeyData == (Keys.O | Keys.Control))
                {
                    // Ctrl+O clears the order. Ctrl+Alt+O resets order references on the
                    // References tab, and Alt+O opens print options.
                    if (rtabHome.Visible && rgbDetails.Visible && rbtnClearOrder != null && rbtnClearOrder.Enabled && rbtnClearOrder.Visible)
                        BaseClearOrder();
                    returnValue = true;
                }
                else if (KeyData == (Keys.R | Keys.Control))
                {
                    // Ctrl+R opens receipt entry with no arguments. Alt+R is draft and Ctrl+Alt+R
                    // is a master-data shortcut.
                    if (rtabHome.Visible && rgbDetails.Visible && rbtnRcptEntry != null && rbtnRcptEntry.Enabled && rbtnRcptEntry.Visible)
                        ShowReceiptEntry();

                    returnValue = true;
                }
                else if (KeyData == (Keys.V | Keys.Alt))
                {
                    // From here to the navigation keys, the View-tab commands check rtabView and
                    // the group that holds the button, such as rgbPrint for preview.
                    if (rtabView.Visible && rgbPrint.Visible && rbtnPreview != null && rbtnPreview.Enabled && rbtnPreview.Visible)
                        BasePreview();

                    returnValue = true;
                }
                else if (KeyData == (Keys.B | Keys.Control))
                {
                    // Ctrl+B prints barcodes. Alt+B browses the current year, and Ctrl+Alt+B is a
                    // master-data shortcut.
                    if (rtabView.Visible && rgbPrint.Visible && rbtnPrintBarcode != null && rbtnPrintBarcode.Enabled && rbtnPrintBarcode.Visible)
                        BasePrintBarcode();

                    returnValue = true;
                }
                else if (KeyData == (Keys.O | Keys.Alt))
                {
                    // Print options sit in the same rgbPrint group as preview and barcode
                    // printing. Hiding that group disables all three keys at once, and all three
                    // are still consumed.
                    if (rtabView.Visible && rgbPrint.Visible && rbtnPrintOptions != null && rbtnPrintOptions.Enabled && rbtnPrintOptions.Visible)
                        BasePrintOption();

                    returnValue = true;
                }
                else if (KeyData == (Keys.G | Keys.Alt))
                {
                    // The layout commands are gated on rgbLayout. Alt+G sets the grid layout,
                    // while Alt+L just below saves the layout.
                    if (rtabView.Visible && rgbLayout.Visible && rbtnSetGridLayout != null && rbtnSetGridLayout.Enabled && rbtnSetGridLayout.Visible)
                        SetGridLayout();

                    returnValue = true;
                }
                else if (KeyData == (Keys.L | Keys.Alt))
                {
                    if (rtabView.Visible && rgbLayout.Visible && rbtnSaveLayout != null && rbtnSaveLayout.Enabled && rbtnSaveLayout.Visible)
                        BaseSaveLayout();

                    returnValue = true;
                }
                else if (KeyData == (Keys.L | Keys.Alt | Keys.Control))
                {
                    // Adding Control to Alt+L gives a separate value, so Ctrl+Alt+L always lands
                    // here and never in the Alt+L branch above.
                    if (rtabView.Visible && rgbLayout.Visible && rbtnSetRibbonLayout != null && rbtnSetRibbonLayout.Enabled && rbtnSetRibbonLayout.Visible)
                        BaseSetRibbonLayout();

                    returnValue = true;
                }
                else if (KeyData == (Keys.H | Keys.Alt | Keys.Control))
                {
                    // Ctrl+Alt+H sets the header layout. Unlike plain Ctrl+H at the top, it is
                    // handled only while the ribbon is visible.
                    if (rtabView.Visible && rgbLayout.Visible && rbtnSetHeaderLayout != null && rbtnSetHeaderLayout.Enabled && rbtnSetHeaderLayout.Visible)
                        BaseSetHeaderLayout();
                    returnValue = true;
                }
                else if (KeyData == (Keys.Z | Keys.Alt))
                {
                    // The browse commands are gated on rgbBrowse. Hiding that group makes Alt+Z,
                    // Alt+T, Alt+E, Alt+B, Alt+W and Ctrl+S do nothing, while every one of them is
                    // still consumed.
                    if (rtabView.Visible && rgbBrowse.Visible && rbtnBrowseMonthWise != null && rbtnBrowseMonthWise.Enabled && rbtnBrowseMonthWise.Visible)
                        BaseBrowseMonthWise();

                    returnValue = true;
                }
                else if (KeyData == (Keys.T | Keys.Alt))
                {
                    if (rtabView.Visible && rgbBrowse.Visible && rbtnBrowseDateWise != null && rbtnBrowseDateWise.Enabled && rbtnBrowseDateWise.Visible)
                        BaseBrowseDateWise();

                    returnValue = true;
                }
                else if (KeyData == (Keys.E | Keys.Alt))
                {
                    if (rtabView.Visible && rgbBrowse.Visible && rbtnBrowseEntryWise != null && rbtnBrowseEntryWise.Enabled && rbtnBrowseEntryWise.Visible)
                        BaseBrowseEntryWise();

                    returnValue = true;
                }
                else if (KeyData == (Keys.B | Keys.Alt))
                {
                    if (rtabView.Visible && rgbBrowse.Visible && rbtnBrowseCurrentYear != null && rbtnBrowseCurrentYear.Enabled && rbtnBrowseCurrentYear.Visible)
                        BaseBrowseCurrentYear();

                    returnValue = true;
                }
                else if (KeyData == (Keys.W | Keys.Alt))
                {
                    // Alt+W browses party-wise. F9 and F10 further down also deal with parties,
                    // but they decide through TranAlias, not through a browse button.
                    if (rtabView.Visible && rgbBrowse.Visible && rbtnBrowsePartyWise != null && rbtnBrowsePartyWise.Enabled && rbtnBrowsePartyWise.Visible)
                        BaseBrowsePartyWise();
                    returnValue = true;
                }
                else if (KeyData == (Keys.S | Keys.Control))
                {
                    // Ctrl+S opens the series filter directly on the button instead of going
                    // through a Base method.
                    if (rtabView.Visible && rgbBrowse.Visible && rbtnBrowseSeries != null && rbtnBrowseSeries.Enabled && rbtnBrowseSeries.Visible)
                        rbtnBrowseSeries.SetFilter();
                    // Consumed even when rbtnBrowseSeries is null, so Ctrl+S never reaches a grid
                    // or text box while the ribbon is visible.
                    returnValue = true;
                }
                else if (KeyData == (Keys.F | Keys.Alt))
                {
                    // The find commands are gated on rgbFind. Alt+F finds, while Ctrl+F changes
                    // the tax type on the Review tab.
                    if (rtabView.Visible && rgbFind.Visible && rbtnFind != null && rbtnFind.Enabled && rbtnFind.Visible)
                        BaseFind();

                    returnValue = true;
                }
                else if (KeyData == (Keys.Y | Keys.Alt))
                {
                    // Alt+Y copies to a new entry. Ctrl+Y opens payment details.
                    if (rtabView.Visible && rgbFind.Visible && rbtnCopyToNew != null && rbtnCopyToNew.Enabled && rbtnCopyToNew.Visible)
                        BaseCopyToNew();

                    returnValue = true;
                }
                else if (KeyData == (Keys.F9 | Keys.Alt | Keys.Control))
                {
                    // Ctrl+Alt+F9 is gated on the Copy To New button, not on a button of its own.
                    // Hiding Copy To New therefore also disables invoice copying from the
                    // keyboard.
                    if (rtabView.Visible && rgbFind.Visible && rbtnCopyToNew != null && rbtnCopyToNew.Enabled && rbtnCopyToNew.Visible)
                        BaseCopyInvoice();
                    // Plain F9 opens party history further down, so only the Ctrl+Alt combination
                    // reaches invoice copying.
                    returnValue = true;
                }
                else if (KeyData == (Keys.RButton | Keys.MButton | Keys.Space | Keys.Alt))
                {
                    // Keys.RButton | Keys.MButton | Keys.Space has the same numeric value as
                    // Keys.Up, so this branch matches Alt+Up and moves to the previous entry. The
                    // shortcut depends on that combined value, not on the mouse flags.
                    if (rtabView.Visible && rgbNavigation.Visible && rbtnPrevious != null && rbtnPrevious.Enabled && rbtnPrevious.Visible)
                        BaseNavigation(false);
                    // Alt+Up is consumed even when rbtnPrevious is unavailable. Plain Up without
                    // Alt matches nothing here and returns false, so ordinary arrow movement in
                    // controls is left alone.
                    returnValue = true;
                }
                else if (KeyData == (Keys.Back | Keys.Space | Keys.Alt))
                {
                    // Keys.Back | Keys.Space has the same numeric value as Keys.Down, so this is
                    // Alt+Down for the next entry. Returning true here directly has the same
                    // effect as setting returnValue.
                    if (rtabView.Visible && rgbNavigation.Visible && rbtnNext != null && rbtnNext.Enabled && rbtnNext.Visible)
                        BaseNavigation(true);
                    return true;
                }
                else if (KeyData == (Keys.F8 | Keys.Alt))
                {
                    // Review, References, Options and Reports tabs are null-checked because a
                    // derived form may not create them.
                    if (rtabReview != null && rtabReview.Visible && rbtnBatchWiseDtl != null && rbtnBatchWiseDtl.Enabled && rbtnBatchWiseDtl.Visible)
                        BaseProdDetail();

                    // Alt+F8 opens batch-wise product detail through BaseProdDetail. Plain F8
                    // further down applies a rate hike instead.
                    returnValue = true;
                }
                else if (KeyData == (Keys.F | Keys.Control))
                {
                    // Ctrl+F changes the tax type. It is gated on the Review tab and its own
                    // button, not on rgbFind.
                    if (rtabReview != null && rtabReview.Visible && rbtnChangeTaxType != null && rbtnChangeTaxType.Enabled && rbtnChangeTaxType.Visible)
                        BaseChangeTaxType();

                    returnValue = true;
                }
                else if (KeyData == (Keys.U | Keys.Control))
                {
                    // The References-tab commands check rtabRefrences and their own button, with
                    // no group test. Ctrl+U opens the rate list, Alt+U opens a voucher and
                    // Ctrl+Alt+U runs the user-defined command.
                    if (rtabRefrences != null && rtabRefrences.Visible && rbtnRateList != null && rbtnRateList.Enabled && rbtnRateList.Visible)
                        BaseRateList();

                    returnValue = true;
                }
                else if (KeyData == (Keys.F3 | Keys.Control))
                {
                    // Ctrl+F3 opens product info, while plain F3 changes the bill amount.
                    if (rtabRefrences != null && rtabRefrences.Visible && rbtnProductInfo != null && rbtnProductInfo.Enabled && rbtnProductInfo.Visible)
                        BaseProductInfo();

                    returnValue = true;
                }
                else if (KeyData == (Keys.P | Keys.Control))
                {
                    // Ctrl+P searches for products, while Alt+P prints.
                    if (rtabRefrences != null && rtabRefrences.Visible && rbtnProductSearch != null && rbtnProductSearch.Enabled && rbtnProductSearch.Visible)
                        BaseProductSearch();

                    returnValue = true;
                }
                else if (KeyData == (Keys.F6 | Keys.Control | Keys.Alt))
                {
                    // Ctrl+Alt+F6 runs the generic search, while plain F6 changes the lot
                    // discount.
                    if (rtabRefrences != null && rtabRefrences.Visible && rbtnGenericSearch != null && rbtnGenericSearch.Enabled && rbtnGenericSearch.Visible)
                        BaseGenericSearch();

                    returnValue = true;
                }
                else if (KeyData == (Keys.U | Keys.Alt) && rbtnOpenVoucher != null && rbtnOpenVoucher.Enabled && rbtnOpenVoucher.Visible)
                {
                    // The button test sits in the else-if condition. A null, disabled or hidden
                    // rbtnOpenVoucher leaves Alt+U unmatched, and no later branch tests Alt+U, so
                    // the method returns false and the key passes on.
                    if (rtabRefrences != null && rtabRefrences.Visible && rbtnOpenVoucher != null && rbtnOpenVoucher.Enabled && rbtnOpenVoucher.Visible)
                        BaseOpenVoucher();

                    returnValue = true;
                }
                else if (KeyData == (Keys.O | Keys.Control | Keys.Alt))
                {
                    // Ctrl+Alt+O resets order references. This test lists Visible before Enabled,
                    // but it checks the same state as its neighbours.
                    if (rtabRefrences != null && rtabRefrences.Visible && rbtnResetOrderReferences != null && rbtnResetOrderReferences.Visible && rbtnResetOrderReferences.Enabled)
                        ResetOrderReferences();

                    returnValue = true;
                }
                else if (KeyData == (Keys.D0 | Keys.Control))
                {
                    // Option 1 calls BaseOptions1Click with no argument, and the handler reads
                    // ucDetail to see which detail grid exists. Options 2 to 5 below instead pass
                    // their button's Tag text to BaseOptionsClick.
                    if (rtabOptions != null && rtabOptions.Visible && rbtnOption1 != null && rbtnOption1.Enabled && rbtnOption1.Visible)
                    {
                        // Both grid cases call the same handler. When neither dgInvDtl nor
                        // dgVoucherDtl exists, Ctrl+0 does nothing but is still consumed.
                        if (ucDetail.dgInvDtl != null)
                            BaseOptions1Click();
                        else if (ucDetail.dgVoucherDtl != null)
                            BaseOptions1Click();
                    }
                    returnValue = true;
                }
                else if (KeyData == (Keys.D1 | Keys.Control) && rbtnOption2 != null && rbtnOption2.Enabled && rbtnOption2.Visible)
                {
                    // As with Alt+U, the button test sits in the else-if condition. Ctrl+1 with
                    // rbtnOption2 unavailable falls through every later branch, since Ctrl+Shift+1
                    // and Ctrl+Alt+1 are different values, and returns false. The Tag of
                    // rbtnOption2 must hold a value, because its text is the option key.
                    if (rtabOptions != null && rtabOptions.Visible && rbtnOption2 != null && rbtnOption2.Enabled && rbtnOption2.Visible)
                        BaseOptionsClick(rbtnOption2.Tag.ToString());

                    returnValue = true;
                }
                else if (KeyData == (Keys.D2 | Keys.Control) && rbtnOption3 != null && rbtnOption3.Enabled && rbtnOption3.Visible)
                {
                    // The digits are shifted by one against the button names: Ctrl+2 drives
                    // rbtnOption3, in the same pattern as Ctrl+1.
                    if (rtabOptions != null && rtabOptions.Visible && rbtnOption3 != null && rbtnOption3.Enabled && rbtnOption3.Visible)
                        BaseOptionsClick(rbtnOption3.Tag.ToString());

                    returnValue = true;
                }
                else if (KeyData == (Keys.D3 | Keys.Control) && rbtnOption4 != null && rbtnOption4.Enabled && rbtnOption4.Visible)
                {
                    if (rtabOptions != null && rtabOptions.Visible && rbtnOption4 != null && rbtnOption4.Enabled && rbtnOption4.Visible)
                        BaseOptionsClick(rbtnOption4.Tag.ToString());

                    returnValue = true;
                }
                else if (KeyData == (Keys.D4 | Keys.Control) && rbtnOption5 != null && rbtnOption5.Enabled && rbtnOption5.Visible)
                {
                    // Ctrl+4 drives rbtnOption5, the last option that has its own field. Higher
                    // digits are looked up by tooltip.
                    if (rtabOptions != null && rtabOptions.Visible && rbtnOption5 != null && rbtnOption5.Enabled && rbtnOption5.Visible)
                        BaseOptionsClick(rbtnOption5.Tag.ToString());

                    returnValue = true;
                }
                else if (KeyData == (Keys.D5 | Keys.Control))
                {
                    // Ctrl+5 to Ctrl+8 have no dedicated button fields. The matching option
                    // buttons are found by their tooltip text, so the tooltip must be exactly
                    // "Ctrl+5" and so on. Every matching BrironexRibbonButton fires, so two buttons
                    // with the same tooltip run two options. The exact-type test skips subclasses
                    // of BrironexRibbonButton. Visibility and Enabled are not checked here.
                    if (rgbOptions != null && rtabOptions.Visible)
                    {
                        // Only the direct Items of rgbOptions are scanned. A button nested inside
                        // another ribbon item is never reached by this loop.
                        foreach (C1.Win.C1Ribbon.RibbonItem item in rgbOptions.Items)
                        {
                            // The tooltip text doubles as the key binding, so renaming the tooltip
                            // breaks the shortcut.
                            if (item.GetType() == typeof(BrironexRibbonButton) && item.ToolTip == "Ctrl+5")
                            {
                                // The item's Tag text becomes the option key and goes to the same
                                // handler that Ctrl+1 to Ctrl+4 use.
                                BaseOptionsClick(item.Tag.ToString());
                            }
                        }
                    }
                    // Ctrl+5 is consumed even when no item carries the "Ctrl+5" tooltip.
                    returnValue = true;
                }
                else if (KeyData == (Keys.D6 | Keys.Control))
                {
                    // Ctrl+6 repeats the Ctrl+5 scan and matches the tooltip text "Ctrl+6".
                    if (rgbOptions != null && rtabOptions.Visible)
                    {
                        foreach (C1.Win.C1Ribbon.RibbonItem item in rgbOptions.Items)
                        {
                            if (item.GetType() == typeof(BrironexRibbonButton) && item.ToolTip == "Ctrl+6")
                            {
                                BaseOptionsClick(item.Tag.ToString());
                            }
                        }
                    }
                    returnValue = true;
                }
                else if (KeyData == (Keys.D7 | Keys.Control))
                {
                    // Ctrl+7 repeats the same scan for the tooltip "Ctrl+7".
                    if (rgbOptions != null && rtabOptions.Visible)
                    {
                        foreach (C1.Win.C1Ribbon.RibbonItem item in rgbOptions.Items)
                        {
                            if (item.GetType() == typeof(BrironexRibbonButton) && item.ToolTip == "Ctrl+7")
                            {
                                BaseOptionsClick(item.Tag.ToString());
                            }
                        }
                    }
                    returnValue = true;
                }
                else if (KeyData == (Keys.D8 | Keys.Control))
                {
                    if (rgbOptions != null && rtabOptions.Visible)
                    {
                        foreach (C1.Win.C1Ribbon.RibbonItem item in rgbOptions.Items)
                        {
                            if (item.GetType() == typeof(BrironexRibbonButton) && item.ToolTip == "Ctrl+8")
                            {
                                BaseOptionsClick(item.Tag.ToString());
                            }
                        }
                    }
                    // Ctrl+9 has no branch, so it returns false while the ribbon is visible.
                    returnValue = true;
                }
                else if (KeyData == (Keys.D0 | Keys.Shift | Keys.Control))
                {
                    // Ctrl+Shift plus a digit opens a report button on the Reports tab by handing
                    // its Tag text to BaseOptionsClick, the same handler the option buttons use.
                    // Ctrl+Shift+0 maps to rbtnProdCustomerSales.
                    if (rtabReports != null && rtabReports.Visible && rbtnProdCustomerSales != null && rbtnProdCustomerSales.Enabled && rbtnProdCustomerSales.Visible)
                        BaseOptionsClick(rbtnProdCustomerSales.Tag.ToString());
                    returnValue = true;
                }
                else if (KeyData == (Keys.D1 | Keys.Shift | Keys.Control))
                {
                    if (rtabReports != null && rtabReports.Visible && rbtnCustomerProdSales != null && rbtnCustomerProdSales.Enabled && rbtnCustomerProdSales.Visible)
                        BaseOptionsClick(rbtnCustomerProdSales.Tag.ToString());
                    returnValue = true;
                }
                else if (KeyData == (Keys.D2 | Keys.Shift | Keys.Control))
                {
                    if (rtabReports != null && rtabReports.Visible && rbtnCheckList != null && rbtnCheckList.Enabled && rbtnCheckList.Visible)
                        BaseOptionsClick(rbtnCheckList.Tag.ToString());
                    returnValue = true;
                }
                else if (KeyData == (Keys.D3 | Keys.Shift | Keys.Control))
                {
                    if (rtabReports != null && rtabReports.Visible && rbtnVendorProdPur != null && rbtnVendorProdPur.Enabled && rbtnVendorProdPur.Visible)
                        BaseOptionsClick(rbtnVendorProdPur.Tag.ToString());
                    returnValue = true;
                }
                else if (KeyData == (Keys.D4 | Keys.Shift | Keys.Control))
                {
                    if (rtabReports != null && rtabReports.Visible && rbtnProdVendorPur != null && rbtnProdVendorPur.Enabled && rbtnProdVendorPur.Visible)
                        BaseOptionsClick(rbtnProdVendorPur.Tag.ToString());
                    returnValue = true;
                }
                else if (KeyData == (Keys.D5 | Keys.Shift | Keys.Control))
                {
                    // Ctrl+Shift+5 is the last mapped report button. Ctrl+Shift+6 to Ctrl+Shift+9
                    // match nothing and return false.
                    if (rtabReports != null && rtabReports.Visible && rbtnUserCheckList != null && rbtnUserCheckList.Enabled && rbtnUserCheckList.Visible)
                        BaseOptionsClick(rbtnUserCheckList.Tag.ToString());
                    returnValue = true;
                }
                else if (KeyData == (Keys.D0 | Keys.Control | Keys.Alt))
                {
                    // Ctrl+Alt+0 to Ctrl+Alt+8 pass the shortcut text to GetReportClick, which
                    // chooses the report. Only the Reports tab's visibility is checked here.
                    if (rtabReports != null && rtabReports.Visible)
                        GetReportClick("Ctrl+Alt+0");
                    // The same text is built for every digit, so a report bound to "Ctrl+Alt+3" is
                    // reached only through this exact string.
                    returnValue = true;
                }
                else if (KeyData == (Keys.D1 | Keys.Control | Keys.Alt))
                {
                    if (rtabReports != null && rtabReports.Visible)
                        GetReportClick("Ctrl+Alt+1");
                    returnValue = true;
                }
                else if (KeyData == (Keys.D2 | Keys.Control | Keys.Alt))
                {
                    if (rtabReports != null && rtabReports.Visible)
                        GetReportClick("Ctrl+Alt+2");
                    returnValue = true;
                }
                else if (KeyData == (Keys.D3 | Keys.Control | Keys.Alt))
                {
                    if (rtabReports != null && rtabReports.Visible)
                        GetReportClick("Ctrl+Alt+3");
                    returnValue = true;
                }
                else if (KeyData == (Keys.D4 | Keys.Control | Keys.Alt))
                {
                    if (rtabReports != null && rtabReports.Visible)
                        GetReportClick("Ctrl+Alt+4");
                    returnValue = true;
                }
                else if (KeyData == (Keys.D5 | Keys.Control | Keys.Alt))
                {
                    if (rtabReports != null && rtabReports.Visible)
                        GetReportClick("Ctrl+Alt+5");
                    returnValue = true;
                }
                else if (KeyData == (Keys.D6 | Keys.Control | Keys.Alt))
                {
                    if (rtabReports != null && rtabReports.Visible)
                        GetReportClick("Ctrl+Alt+6");
                    returnValue = true;
                }
                else if (KeyData == (Keys.D7 | Keys.Control | Keys.Alt))
                {
                    if (rtabReports != null && rtabReports.Visible)
                        GetReportClick("Ctrl+Alt+7");
                    returnValue = true;
                }
                else if (KeyData == (Keys.D8 | Keys.Control | Keys.Alt))
                {
                    if (rtabReports != null && rtabReports.Visible)
                        GetReportClick("Ctrl+Alt+8");
                    // Ctrl+Alt+9 has no branch and returns false.
                    returnValue = true;
                }
                else if (KeyData == (Keys.C | Keys.Control | Keys.Alt))
                {
                    // Master-data shortcuts pass a fixed button id as text to BaseOptionsClick.
                    // They do so only when ContainsButton finds that id among the Master group's
                    // items, so a form without that button ignores the key but still consumes it.
                    if (rtabMasterData != null && rtabMasterData.Visible && rgbMaster != null && ContainsButton(rgbMaster.Items, 205))
                        BaseOptionsClick(205.ToString());
                    // The number is converted to text, so BaseOptionsClick receives the string
                    // "205". The same id is first confirmed among rgbMaster's items by
                    // ContainsButton.
                    returnValue = true;
                }
                else if (KeyData == (Keys.V | Keys.Control | Keys.Alt))
                {
                    // Ctrl+Alt+V uses id 204 behind the same ContainsButton gate. Alt+V is
                    // preview.
                    if (rtabMasterData != null && rtabMasterData.Visible && rgbMaster != null && ContainsButton(rgbMaster.Items, 204))
                        BaseOptionsClick(204.ToString());
                    returnValue = true;
                }
                else if (KeyData == (Keys.R | Keys.Control | Keys.Alt))
                {
                    if (rtabMasterData != null && rtabMasterData.Visible && rgbMaster != null && ContainsButton(rgbMaster.Items, 214))
                        BaseOptionsClick(214.ToString());
                    returnValue = true;
                }
                else if (KeyData == (Keys.T | Keys.Control | Keys.Alt))
                {
                    if (rtabMasterData != null && rtabMasterData.Visible && rgbMaster != null && ContainsButton(rgbMaster.Items, 208))
                        BaseOptionsClick(208.ToString());
                    returnValue = true;
                }
                else if (KeyData == (Keys.B | Keys.Control | Keys.Alt))
                {
                    if (rtabMasterData != null && rtabMasterData.Visible && rgbMaster != null && ContainsButton(rgbMaster.Items, 217))
                        BaseOptionsClick(217.ToString());
                    returnValue = true;
                }
                else if (KeyData == (Keys.S | Keys.Control | Keys.Alt))
                {
                    // Ctrl+Alt+S uses id 209. The six master-data ids here are fixed in code, so a
                    // master button with any other id gets no shortcut without a new branch.
                    if (rtabMasterData != null && rtabMasterData.Visible && rgbMaster != null && ContainsButton(rgbMaster.Items, 209))
                        BaseOptionsClick(209.ToString());
                    returnValue = true;
                }
                else if (KeyData == (Keys.X | Keys.Alt))
                {
                    // Exit, remark, information and help have no ribbon checks. They run whenever
                    // the ribbon is visible.
                    BaseExit();
                    // BaseExit runs even when the Home tab is hidden. Only the visibility of
                    // rbnBase guards it.
                    returnValue = true;
                }
                else if (KeyData == (Keys.M | Keys.Alt))
                {
                    BaseRemark();

                    returnValue = true;
                }
                else if (KeyData == (Keys.I | Keys.Alt))
                {
                    BaseInformation();
                    returnValue = true;
                }
                else if (KeyData == (Keys.H | Keys.Alt))
                {
                    BaseHelp();
                    returnValue = true;
                }
                else if (KeyData == (Keys.F9))
                {
                    // The history commands check rtabHistory and their own button. F9 depends on
                    // rbtnPartyHistory.
                    if (rtabHistory != null && rtabHistory.Visible && rbtnPartyHistory != null && rbtnPartyHistory.Enabled && rbtnPartyHistory.Visible)
                    {
                        // TranAlias decides the party type. An alias starting with "P" opens
                        // vendor history and anything else opens customer history. TranAlias must
                        // be non-null when F9 is pressed with the party-history button available.
                        if (TranAlias.StartsWith("P"))
                            BaseVendorHistory();
                        else
                            BaseCustomerHistory();
                    }
                    // For example, an alias "PX" opens vendor history and "SX" opens customer
                    // history. The test is case-sensitive, so "px" also opens customer history.
                    returnValue = true;
                }
                else if (KeyData == (Keys.F10))
                {
                    // F10 depends on rbtnPartyProdHistory, a different button from F9, so each key
                    // can be disabled separately.
                    if (rtabHistory != null && rtabHistory.Visible && rbtnPartyProdHistory != null && rbtnPartyProdHistory.Enabled && rbtnPartyProdHistory.Visible)
                    {
                        // F10 uses the same "P" prefix rule to choose vendor or customer product
                        // history.
                        if (TranAlias.StartsWith("P"))
                            BaseVendorProductHistory();
                        else
                            BaseCustomerProductHistory();
                    }
                    returnValue = true;
                }
                else if (KeyData == (Keys.F11))
                {
                    // F11 and F12 do not read TranAlias. They always open purchase product history
                    // and sales product history respectively.
                    if (rtabHistory != null && rtabHistory.Visible && rbtnPurchaseProdHistory != null && rbtnPurchaseProdHistory.Enabled && rbtnPurchaseProdHistory.Visible)
                        BasePurchaseProductHistory();
                    returnValue = true;
                }
                else if (KeyData == (Keys.F12))
                {
                    if (rtabHistory != null && rtabHistory.Visible && rbtnSalesProdHistory != null && rbtnSalesProdHistory.Enabled && rbtnSalesProdHistory.Visible)
                        BaseSalesProductHistory();
                    returnValue = true;
                }
                else if (KeyData == (Keys.F3))
                {
                    // F3 and F5 through F8 check only their own buttons and not a tab. F5 also
                    // requires the Details group to be visible.
                    if (rbtnChangeBillAmt != null && rbtnChangeBillAmt.Enabled && rbtnChangeBillAmt.Visible)
                        BaseChangeBillAmt();
                    // Consumed even when rbtnChangeBillAmt is missing, so F3 never reaches the
                    // focused control while the ribbon is visible.
                    returnValue = true;
                }
                else if (KeyData == (Keys.F6))
                {
                    // The character argument selects the adjustment: 'L' for lot discount, 'T' for
                    // trade discount and 'R' for rate hike, following the button each key checks.
                    if (rbtnChangeLotDisc != null && rbtnChangeLotDisc.Enabled && rbtnChangeLotDisc.Visible)
                        BaseDiscAndRateHike('L');
                    returnValue = true;
                }
                else if (KeyData == (Keys.F7))
                {
                    if (rbtnChangeTradeDisc != null && rbtnChangeTradeDisc.Enabled && rbtnChangeTradeDisc.Visible)
                        BaseDiscAndRateHike('T');
                    returnValue = true;
                }
                else if (KeyData == (Keys.F8))
                {
                    if (rbtnChangeRateHike != null && rbtnChangeRateHike.Enabled && rbtnChangeRateHike.Visible)
                        BaseDiscAndRateHike('R');
                    // Each of F6, F7 and F8 depends only on its own button, so hiding the lot
                    // discount button leaves F7 and F8 working.
                    returnValue = true;
                }
                else if (KeyData == (Keys.F5))
                {
                    if (rbtnbAdjustReturn != null && rbtnbAdjustReturn.Enabled && rbtnbAdjustReturn.Visible && rgbDetails.Visible)
                        ShowReturnEntry(true);
                    // F5 always opens return entry with a true flag when its button and the
                    // Details group allow it.
                    returnValue = true;
                }
                else if (KeyData == (Keys.F1))
                {
                    // F1 shows the shortcut list. Like every key in this block, it is active only
                    // while the ribbon is visible.
                    BaseShortCutKeys();
                    // F2 and F4 have no branch, so they return false and reach the focused
                    // control.
                    returnValue = true;
                }
            }
            // False here means that no branch claimed the key.
            return returnValue;
        }


    }
}
