/*
 * Event handlers for a system default settings popup form keep dependent controls in step with the
 * options that govern them. They also refill account-group and other lookup combos from database
 * tables and open helper dialogs for SKU definition, fonts, folders and ledger groups. Two groups
 * of check boxes build ordered sequences, one for the printed product name and one for the product
 * code. Each checked box claims the lowest free slot in a shared array, and unchecking it frees
 * that slot before the label is rebuilt. Closing the form by any route other than the Exit button
 * asks whether to save, and it saves only after the password dialog reports acceptance. A barcode
 * page can be printed, or previewed when printing throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ZenroLor;
using GeneralClass;
using UIGeneral = Dravevo.UIGeneral;

namespace Dravevo.Utilities
{
    public partial class SystemDef : Dravevo.Base.frmPopupBase
    {
        /// <summary>
        /// Runs on every close. btnExit_Click sets FromExitButton first, so the save prompt is
        /// skipped only for that route. The close itself is never cancelled here: declining the
        /// prompt or failing the password check closes the form without saving.
        /// </summary>
        void SystemDef_FormClosing(object sender, FormClosingEventArgs e)
        {
            // SaveForm runs only when both of these are true: the user answers Yes to the
            // "WishSave" prompt, and the shared password dialog then reports Accepted.
            if (!FromExitButton && SystemClass.GlobalError.Show("WishSave".ToString(), "System Default Settings", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                objFrmDBSysPswd.ShowDialog();
                if (objFrmDBSysPswd.Accepted == true)
                {
                    SaveForm();
                }
            }
        }
        private void btnSKUDef_Click(object sender, System.EventArgs e)
        {
            // The dialog is seeded with the form's current SKU definition, so the user edits the
            // existing value instead of starting empty.
            Dravevo.CommonUI.frmSKUDefinition skDef = new Dravevo.CommonUI.frmSKUDefinition(this.SKUDefinition);
            skDef.ShowDialog();
            // The dialog's value is copied back however the dialog was closed, so whatever it
            // holds on return becomes the form's definition.
            this.SKUDefinition = skDef.SKUDefinition;
        }

        /// <summary>
        /// The posting account applies only when rounding off is on.
        /// </summary>
        private void chkRoundOff_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chkRoundOff.Checked == true)
            {
                this.cboPostingAcc.Enabled = true;
            }
            else
            {
                // When rounding off is turned off, the selection is cleared before the combo is
                // disabled, so no stale account stays selected while the option is off.
                this.cboPostingAcc.SelectedIndex = -1;
                this.cboPostingAcc.Enabled = false;
            }
        }

        /// <summary>
        /// The printed product name is built from up to four parts held in printNameSeq slots 0 to
        /// 3. Each part's index field records which slot it holds, and -1 means the part is not
        /// included.
        /// </summary>
        private void chkPrintNameBrand_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chkPrintNameBrand.Checked == false)
            {
                // The slot recorded for this part is emptied, its index is set to -1, and ResetSeq
                // is then called to rework the sequence for the parts that remain.
                printNameSeq[printNameBrand] = "";
                printNameBrand = -1;
                ResetSeq();
            }
            else
            {
                // A newly checked part takes the lowest empty slot. For example, if Brand is
                // checked first it gets slot 0, and Product checked next gets slot 1. The slot
                // then holds the check box caption.
                if (SwilConvert.ToString(printNameSeq[0]) == "")
                {
                    printNameBrand = 0;
                }
                else if (SwilConvert.ToString(printNameSeq[1]) == "")
                {
                    printNameBrand = 1;
                }
                else if (SwilConvert.ToString(printNameSeq[2]) == "")
                {
                    printNameBrand = 2;
                }
                else if (SwilConvert.ToString(printNameSeq[3]) == "")
                {
                    printNameBrand = 3;
                }
                // The check box caption is the text stored in the slot, so the order of captions
                // in printNameSeq is the order in which the parts were checked.
                printNameSeq[printNameBrand] = this.chkPrintNameBrand.Text;
            }

            // Rebuilds the product name output from printNameSeq after either a check or an
            // uncheck.
            PrintNameOfProduct();
        }

        /// <summary>
        /// Same slot logic as the brand handler, applied to the product part of the printed name.
        /// </summary>
        private void chkPrintNameProduct_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chkPrintNameProduct.Checked == false)
            {
                printNameSeq[printNameProduct] = "";
                printNameProduct = -1;
                ResetSeq();
            }
            else
            {
                if (SwilConvert.ToString(printNameSeq[0]) == "")
                {
                    printNameProduct = 0;
                }
                else if (SwilConvert.ToString(printNameSeq[1]) == "")
                {
                    printNameProduct = 1;
                }
                else if (SwilConvert.ToString(printNameSeq[2]) == "")
                {
                    printNameProduct = 2;
                }
                else if (SwilConvert.ToString(printNameSeq[3]) == "")
                {
                    printNameProduct = 3;
                }
                printNameSeq[printNameProduct] = this.chkPrintNameProduct.Text;
            }

            PrintNameOfProduct();
        }

        /// <summary>
        /// Same slot logic as the brand handler, applied to the strength part of the printed name.
        /// </summary>
        private void chkPrintNameStrength_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chkPrintNameStrength.Checked == false)
            {
                printNameSeq[printNameStrength] = "";
                printNameStrength = -1;
                ResetSeq();
            }
            else
            {
                if (SwilConvert.ToString(printNameSeq[0]) == "")
                {
                    printNameStrength = 0;
                }
                else if (SwilConvert.ToString(printNameSeq[1]) == "")
                {
                    printNameStrength = 1;
                }
                else if (SwilConvert.ToString(printNameSeq[2]) == "")
                {
                    printNameStrength = 2;
                }
                else if (SwilConvert.ToString(printNameSeq[3]) == "")
                {
                    printNameStrength = 3;
                }
                printNameSeq[printNameStrength] = this.chkPrintNameStrength.Text;
            }

            PrintNameOfProduct();
        }

        /// <summary>
        /// Same slot logic as the brand handler, applied to the unit part of the printed name.
        /// </summary>
        private void chkPrintNameUnit_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chkPrintNameUnit.Checked == false)
            {
                printNameSeq[printNameUnit] = "";
                printNameUnit = -1;
                ResetSeq();
            }
            else
            {
                if (SwilConvert.ToString(printNameSeq[0]) == "")
                {
                    printNameUnit = 0;
                }
                else if (SwilConvert.ToString(printNameSeq[1]) == "")
                {
                    printNameUnit = 1;
                }
                else if (SwilConvert.ToString(printNameSeq[2]) == "")
                {
                    printNameUnit = 2;
                }
                else if (SwilConvert.ToString(printNameSeq[3]) == "")
                {
                    printNameUnit = 3;
                }
                printNameSeq[printNameUnit] = this.chkPrintNameUnit.Text;
            }

            PrintNameOfProduct();
        }

        /// <summary>
        /// The combo is refilled from tblAccGrp_Mas each time it opens, so groups added elsewhere
        /// appear without reopening the form.
        /// </summary>
        private void cboCashBankGroup_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UIGeneral.FillCombo(cboCashBankGroup, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", true);
        }

        /// <summary>
        /// The units label is refreshed when focus leaves either unit box. txtUnit2_Leave does the
        /// same, so editing both boxes leaves the label consistent.
        /// </summary>
        private void txtUnit1_Leave(object sender, System.EventArgs e)
        {
            SetUnitsLabel();
        }

        private void txtUnit2_Leave(object sender, System.EventArgs e)
        {
            SetUnitsLabel();
        }

        /// <summary>
        /// SetNoOfPrompt runs before the list opens. SetEnablePrompt runs after it closes, so
        /// prompt enabling follows the value the user picked.
        /// </summary>
        private void cboNoOfPrompt_BeforeOpen(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetNoOfPrompt();
        }

        private void cboNoOfPrompt_DropDownClosed(object sender, System.EventArgs e)
        {
            SetEnablePrompt();
        }

        /// <summary>
        /// The unique ID editor and its default option depend on the parent option.
        /// </summary>
        private void chkProdUniqueID_CheckedChanged(object sender, System.EventArgs e)
        {
            gbUniqueIDEditor.Enabled = chkProdUniqueID.Checked;

            // The default stays checked only while the parent is also checked. If the parent is
            // unchecked, true && x gives false and the default is cleared. Rechecking the parent
            // does not restore the default; it only re-enables it.
            chkDefProdUniqueID.Checked = chkProdUniqueID.Checked && chkDefProdUniqueID.Checked;
            chkDefProdUniqueID.Enabled = chkProdUniqueID.Checked;
        }

        /// <summary>
        /// The extra-units-for-rates group is usable only while rate on colour is checked.
        /// </summary>
        private void chkRateOnColour_CheckedChanged(object sender, System.EventArgs e)
        {
            gbExtraUnitsForRates.Enabled = chkRateOnColour.Checked;
        }

        /// <summary>
        /// Selecting the entry whose value is "-1" opens the ledger groups form instead of choosing
        /// a group. Afterwards the combo is reloaded from tblAccGrp_Mas so any group created there
        /// can be chosen. The same pattern is repeated for the bank, sundry debtor, sundry
        /// creditor, opening stock, bank overdraft, sales, purchase and expense combos below.
        /// </summary>
        private void cboCashBankGroup_ValueChange(object sender, System.EventArgs e)
        {
            if ((cboCashBankGroup.SelectedIndex != -1))
            {
                if (cboCashBankGroup.SelectedValue.ToString() == "-1")
                {
                    Dravevo.Account.frmLedgerGroups lg = new Dravevo.Account.frmLedgerGroups();
                    lg.ShowDialog();
                    UIGeneral.FillCombo(cboCashBankGroup, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", true);
                }
            }
        }

        /// <summary>
        /// Customer selection in receipts is available only when bill-by-bill receipts is off.
        /// </summary>
        private void chkBillByBillRcpt_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkBillByBillRcpt.Checked)
            {
                lblCustSelectInRcpt.Enabled = false;
                cboCustSelectInRcpt.Enabled = false;
            }
            else
            {
                lblCustSelectInRcpt.Enabled = true;
                cboCustSelectInRcpt.Enabled = true;
            }
        }

        /// <summary>
        /// Turning the option off clears the case lot unit and its rate flag before both controls
        /// are disabled, so no hidden value remains once the option is off.
        /// </summary>
        private void chkUseCaseLotForExtRate_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!chkUseCaseLotForExtRate.Checked)
            {
                txtUnitCaseLot.Text = "";
                cboRateFlagRatUnitCaseLot.SelectedIndex = -1;
            }
            txtUnitCaseLot.Enabled = chkUseCaseLotForExtRate.Checked;
            cboRateFlagRatUnitCaseLot.Enabled = chkUseCaseLotForExtRate.Checked;
        }

        /// <summary>
        /// The ageing period is a comma-separated list of day counts, and each count may be at most
        /// 366.
        /// </summary>
        private void txtAgeingPeriod_Leave(object sender, System.EventArgs e)
        {
            if ((this.txtAgeingPeriod.Text.Trim().Length > 0))
            {
                // A trailing comma is added so the last value also ends in a delimiter. Each pass
                // reads the text before the first comma and then removes it along with that comma.
                // For example, "30,60,400" becomes "30,60,400,". The passes read 30, then 60, then
                // 400, which is over 366, so the message is shown, the box is cleared and the loop
                // stops.
                string tmp = this.txtAgeingPeriod.Text.Trim() + ",";
                while ((tmp.Length > 0))
                {
                    if (SwilConvert.ToInt64(tmp.Substring(0, tmp.IndexOf(','))) > 366)
                    {
                        // On the first value over the limit, the whole entry is discarded and
                        // focus returns to the box for re-entry.
                        SystemClass.GlobalError.Show("AgePeriod");
                        this.txtAgeingPeriod.Text = "";
                        this.txtAgeingPeriod.Focus();
                        break;
                    }
                    // Removing through the first comma shortens tmp each pass until it is empty,
                    // which ends the loop when every value is valid.
                    tmp = tmp.Remove(0, tmp.IndexOf(',') + 1);
                }
            }
        }
        /// <summary>
        /// As with the unique ID option, the default colour setting can stay checked and enabled
        /// only while product colour is on. The expiry, manufacturing date and batch handlers below
        /// apply the same rule to their own defaults.
        /// </summary>
        private void chkProdColor_CheckedChanged(object sender, System.EventArgs e)
        {
            chkDefProdColor.Checked = chkProdColor.Checked && chkDefProdColor.Checked;
            chkDefProdColor.Enabled = chkProdColor.Checked;
        }

        private void chkProdExpiry_CheckedChanged(object sender, System.EventArgs e)
        {
            chkDefProdExpDate.Checked = chkProdExpiry.Checked && chkDefProdExpDate.Checked;
            chkDefProdExpDate.Enabled = chkProdExpiry.Checked;
        }

        private void chkProdMfgDate_CheckedChanged(object sender, System.EventArgs e)
        {
            chkDefProdMfgDate.Checked = chkProdMfgDate.Checked && chkDefProdMfgDate.Checked;
            chkDefProdMfgDate.Enabled = chkProdMfgDate.Checked;
        }

        private void chkProdBatch_CheckedChanged(object sender, System.EventArgs e)
        {
            chkDefProdBatch.Checked = chkProdBatch.Checked && chkDefProdBatch.Checked;
            chkDefProdBatch.Enabled = chkProdBatch.Checked;
        }

        private void tabSysDef_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The number of lines to move forward is editable only with zero tear on.
        /// </summary>
        private void ckbUseZeroTear_CheckedChanged(object sender, System.EventArgs e)
        {
            txtNoOfLinesToMoveForward.Enabled = ckbUseZeroTear.Checked;
            if (!txtNoOfLinesToMoveForward.Enabled)
            {
                // When zero tear is off, the value is reset to "0" rather than left at whatever
                // was last typed.
                txtNoOfLinesToMoveForward.Text = "0";
            }
        }

        private void chkProdBarcode_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void chkShowMsgForAlreadyPurchased_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void chkDefProdColor_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The product code is built from up to five parts held in printProductCodeSeq slots 0 to
        /// 4. The slot handling is the same as for the printed name: check to take the lowest empty
        /// slot, uncheck to clear the slot, set -1 and call ResetProdCodeSeq.
        /// </summary>
        private void chkProductCodeCategory_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chkProductCodeCategory.Checked == false)
            {
                printProductCodeSeq[printProductCodeCategory] = "";
                printProductCodeCategory = -1;
                ResetProdCodeSeq();
            }
            else
            {
                if (SwilConvert.ToString(printProductCodeSeq[0]) == "")
                {
                    printProductCodeCategory = 0;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[1]) == "")
                {
                    printProductCodeCategory = 1;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[2]) == "")
                {
                    printProductCodeCategory = 2;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[3]) == "")
                {
                    printProductCodeCategory = 3;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[4]) == "")
                {
                    printProductCodeCategory = 4;
                }
                // The check box caption is stored in the claimed slot, and PrintProductCodeLable
                // then redraws the code from the array.
                printProductCodeSeq[printProductCodeCategory] = this.chkProductCodeCategory.Text;
            }

            PrintProductCodeLable();
        }

        /// <summary>
        /// Same five-slot logic as the category handler, applied to the marketing part of the
        /// product code.
        /// </summary>
        private void chkProductCodeMarketing_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chkProductCodeMarketing.Checked == false)
            {
                printProductCodeSeq[printProductCodeMarketing] = "";
                printProductCodeMarketing = -1;
                ResetProdCodeSeq();
            }
            else
            {
                if (SwilConvert.ToString(printProductCodeSeq[0]) == "")
                {
                    printProductCodeMarketing = 0;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[1]) == "")
                {
                    printProductCodeMarketing = 1;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[2]) == "")
                {
                    printProductCodeMarketing = 2;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[3]) == "")
                {
                    printProductCodeMarketing = 3;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[4]) == "")
                {
                    printProductCodeMarketing = 4;
                }
                printProductCodeSeq[printProductCodeMarketing] = this.chkProductCodeMarketing.Text;
            }

            PrintProductCodeLable();
        }

        /// <summary>
        /// Same five-slot logic as the category handler, applied to the product part of the product
        /// code.
        /// </summary>
        private void chkProductCodeProduct_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chkProductCodeProduct.Checked == false)
            {
                printProductCodeSeq[printProductCodeProduct] = "";
                printProductCodeProduct = -1;
                ResetProdCodeSeq();
            }
            else
            {
                if (SwilConvert.ToString(printProductCodeSeq[0]) == "")
                {
                    printProductCodeProduct = 0;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[1]) == "")
                {
                    printProductCodeProduct = 1;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[2]) == "")
                {
                    printProductCodeProduct = 2;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[3]) == "")
                {
                    printProductCodeProduct = 3;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[4]) == "")
                {
                    printProductCodeProduct = 4;
                }
                printProductCodeSeq[printProductCodeProduct] = this.chkProductCodeProduct.Text;
            }

            PrintProductCodeLable();
        }

        /// <summary>
        /// Same five-slot logic as the category handler, applied to the manufacturing part of the
        /// product code.
        /// </summary>
        private void chkProductCodeManufacturing_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chkProductCodeManufacturing.Checked == false)
            {
                printProductCodeSeq[printProductCodeManufacturing] = "";
                printProductCodeManufacturing = -1;
                ResetProdCodeSeq();
            }
            else
            {
                if (SwilConvert.ToString(printProductCodeSeq[0]) == "")
                {
                    printProductCodeManufacturing = 0;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[1]) == "")
                {
                    printProductCodeManufacturing = 1;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[2]) == "")
                {
                    printProductCodeManufacturing = 2;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[3]) == "")
                {
                    printProductCodeManufacturing = 3;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[4]) == "")
                {
                    printProductCodeManufacturing = 4;
                }
                printProductCodeSeq[printProductCodeManufacturing] = this.chkProductCodeManufacturing.Text;
            }

            PrintProductCodeLable();
        }

        /// <summary>
        /// Same five-slot logic as the category handler, applied to the brand part of the product
        /// code.
        /// </summary>
        private void chkProductCodeBrand_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chkProductCodeBrand.Checked == false)
            {
                printProductCodeSeq[printProductCodeBrand] = "";
                printProductCodeBrand = -1;
                ResetProdCodeSeq();
            }
            else
            {
                if (SwilConvert.ToString(printProductCodeSeq[0]) == "")
                {
                    printProductCodeBrand = 0;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[1]) == "")
                {
                    printProductCodeBrand = 1;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[2]) == "")
                {
                    printProductCodeBrand = 2;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[3]) == "")
                {
                    printProductCodeBrand = 3;
                }
                else if (SwilConvert.ToString(printProductCodeSeq[4]) == "")
                {
                    printProductCodeBrand = 4;
                }
                printProductCodeSeq[printProductCodeBrand] = this.chkProductCodeBrand.Text;
            }

            PrintProductCodeLable();
        }

        private void cboBankGroup_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UIGeneral.FillCombo(cboBankGroup, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", true);
        }

        private void cboBankGroup_ValueChange(object sender, System.EventArgs e)
        {
            if ((cboBankGroup.SelectedIndex != -1))
            {
                if (cboBankGroup.SelectedValue.ToString() == "-1")
                {
                    Dravevo.Account.frmLedgerGroups lg = new Dravevo.Account.frmLedgerGroups();
                    lg.ShowDialog();
                    UIGeneral.FillCombo(cboBankGroup, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", true);
                }
            }
        }

        /// <summary>
        /// Each command barcode text box is mirrored into its barcode control as the user types, so
        /// the displayed barcode matches the text at all times. The save, cancel and initial
        /// product handlers that follow do the same.
        /// </summary>
        private void txtBarcodePrint_TextChanged(object sender, System.EventArgs e)
        {
            this.bcPrint.Text = this.txtBarcodePrint.Text;
        }

        private void txtBarcodeSave_TextChanged(object sender, System.EventArgs e)
        {
            this.bcSave.Text = this.txtBarcodeSave.Text;
        }

        private void txtBarcodeCancel_TextChanged(object sender, System.EventArgs e)
        {
            this.bcCancel.Text = this.txtBarcodeCancel.Text;
        }

        private void txtInitialBarcode_TextChanged(object sender, System.EventArgs e)
        {
            this.bcInitialProduct.Text = this.txtInitialBarcode.Text;
        }

        /// <summary>
        /// The chosen font is kept as three strings: name, size and style. They are read from
        /// dlgFonts.Font after the dialog closes, whether or not the user pressed OK.
        /// </summary>
        private void btnSetLbl_Click(object sender, System.EventArgs e)
        {
            dlgFonts.ShowDialog();
            strLBLFont = dlgFonts.Font.Name.ToString();
            strLBLFontSize = dlgFonts.Font.Size.ToString();
            strLBLFontStyle = dlgFonts.Font.Style.ToString();
        }

        private void cboBillingHeadRedemption_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UIGeneral.FillCombo(cboBillingHeadRedemption, "tblBillingHead_Mas", "PKBillingHeadID", "BillingHead", false);
        }

        private void cboDefaultWalkinRefBy_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UIGeneral.FillCombo(cboDefaultWalkinRefBy, "tblReferBy_Mas", "PKReferId", "ReferBy", false);
        }

        /// <summary>
        /// The barcode page is first sent straight to the printer. If Print throws, the same
        /// document is shown in a preview dialog instead, so the page can still be viewed.
        /// </summary>
        private void btnBarcodePrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                prdBarcode.Print();
            }
            catch
            {
                PrintPreviewDialog prevPrint = new PrintPreviewDialog();
                prevPrint.Document = prdBarcode;
                prevPrint.ShowDialog();
            }
        }

        /// <summary>
        /// The page is laid out from the on-screen positions of the text boxes and barcode
        /// controls. Vertical offsets of 150 for the save pair and 250 for the cancel pair add
        /// space between the rows on paper. Both images are read from the barcode controls, which
        /// the TextChanged handlers keep in step with the text boxes.
        /// </summary>
        protected void prdBarcode_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            g.DrawString("Print Barcode", this.Font, Brushes.Black, txtBarcodePrint.Location);
            g.DrawImage(this.bcPrint.Image, this.bcPrint.Location.X, this.bcPrint.Location.Y);
            g.DrawString("Save Barcode", this.Font, Brushes.Black, txtBarcodePrint.Location.X, (txtBarcodeSave.Location.Y + 150));
            g.DrawImage(this.bcSave.Image, this.bcPrint.Location.X, (this.bcSave.Location.Y + 150));
            g.DrawString("Cancel Barcode", this.Font, Brushes.Black, txtBarcodeCancel.Location.X, (txtBarcodeCancel.Location.Y + 250));
            g.DrawImage(this.bcCancel.Image, this.bcCancel.Location.X, (this.bcCancel.Location.Y + 250));
        }

        /// <summary>
        /// Sets the flag before closing so SystemDef_FormClosing skips the save prompt for this
        /// route.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            FromExitButton = true;
            this.Close();
        }

        private void cboSundryDebtors_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UIGeneral.FillCombo(cboSundryDebtors, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", true);
        }

        private void cboSundryDebtors_ValueChange(object sender, System.EventArgs e)
        {
            if ((cboSundryDebtors.SelectedIndex != -1))
            {
                if (cboSundryDebtors.SelectedValue.ToString() == "-1")
                {
                    Dravevo.Account.frmLedgerGroups sd = new Dravevo.Account.frmLedgerGroups();
                    sd.ShowDialog();
                    UIGeneral.FillCombo(cboSundryDebtors, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", true);
                }
            }
        }

        private void cboSundryCreditors_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UIGeneral.FillCombo(cboSundryCreditors, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", true);
        }

        private void cboSundryCreditors_ValueChange(object sender, System.EventArgs e)
        {
            if ((cboSundryCreditors.SelectedIndex != -1))
            {
                if (cboSundryCreditors.SelectedValue.ToString() == "-1")
                {
                    Dravevo.Account.frmLedgerGroups sc = new Dravevo.Account.frmLedgerGroups();
                    sc.ShowDialog();
                    UIGeneral.FillCombo(cboSundryCreditors, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", true);
                }
            }
        }

        private void cboOpeningStock_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UIGeneral.FillCombo(cboOpeningStock, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", true);
        }

        private void cboOpeningStock_ValueChange(object sender, System.EventArgs e)
        {
            if ((cboOpeningStock.SelectedIndex != -1))
            {
                if (cboOpeningStock.SelectedValue.ToString() == "-1")
                {
                    Dravevo.Account.frmLedgerGroups sc = new Dravevo.Account.frmLedgerGroups();
                    sc.ShowDialog();
                    UIGeneral.FillCombo(cboOpeningStock, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", true);
                }
            }
        }

        private void cboBankOverdraft_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UIGeneral.FillCombo(cboBankOverdraft, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", true);
        }

        private void cboBankOverdraft_ValueChange(object sender, System.EventArgs e)
        {
            if ((cboBankOverdraft.SelectedIndex != -1))
            {
                if (cboBankOverdraft.SelectedValue.ToString() == "-1")
                {
                    Dravevo.Account.frmLedgerGroups sc = new Dravevo.Account.frmLedgerGroups();
                    sc.ShowDialog();
                    UIGeneral.FillCombo(cboBankOverdraft, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", true);
                }
            }
        }

        private void cboSalesAccount_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UIGeneral.FillCombo(cboSalesAccount, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", true);
        }

        private void cboSalesAccount_ValueChange(object sender, System.EventArgs e)
        {
            if ((cboSalesAccount.SelectedIndex != -1))
            {
                if (cboSalesAccount.SelectedValue.ToString() == "-1")
                {
                    Dravevo.Account.frmLedgerGroups lg = new Dravevo.Account.frmLedgerGroups();
                    lg.ShowDialog();
                    UIGeneral.FillCombo(cboSalesAccount, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", true);
                }
            }
        }

        private void cboPurchaseAccount_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UIGeneral.FillCombo(cboPurchaseAccount, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", true);
        }

        private void cboPurchaseAccount_ValueChange(object sender, System.EventArgs e)
        {
            if ((cboPurchaseAccount.SelectedIndex != -1))
            {
                if (cboPurchaseAccount.SelectedValue.ToString() == "-1")
                {
                    Dravevo.Account.frmLedgerGroups lg = new Dravevo.Account.frmLedgerGroups();
                    lg.ShowDialog();
                    UIGeneral.FillCombo(cboPurchaseAccount, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", true);
                }
            }
        }

        private void cboExpenseAccount_ValueChange(object sender, System.EventArgs e)
        {
            if ((cboExpenseAccount.SelectedIndex != -1))
            {
                if (SwilConvert.ToString(cboExpenseAccount.SelectedValue) == "-1")
                {
                    Dravevo.Account.frmLedgerGroups lg = new Dravevo.Account.frmLedgerGroups();
                    lg.ShowDialog();
                    UIGeneral.FillCombo(cboExpenseAccount, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", true);
                }
            }
        }

        private void cboExpenseAccount_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UIGeneral.FillCombo(cboExpenseAccount, "tblAccGrp_Mas", "PKAccGrpID", "AccountGroup", true);
        }

        /// <summary>
        /// The first, middle and last date options are enabled only when the manufacturing and
        /// expiry date format selected is "MM/yy". With any other selection they are disabled.
        /// </summary>
        private void cboDtFormatMfgExp_TextChanged(object sender, System.EventArgs e)
        {
            if ((cboDtFormatMfgExp.SelectedItem == "MM/yy"))
            {
                opt1stDate.Enabled = true;
                optMidDate.Enabled = true;
                optLastDate.Enabled = true;
            }
            else
            {
                opt1stDate.Enabled = false;
                optMidDate.Enabled = false;
                optLastDate.Enabled = false;
            }
        }

        /// <summary>
        /// A trailing backslash is removed from the chosen folder. For example, a SelectedPath of
        /// "D:\" has its last backslash at index 2, and Substring(0, 2) gives "D:". A path without
        /// a trailing backslash is used as it is.
        /// </summary>
        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            FolderBrowserDialog objFolderBrowserDlg = new FolderBrowserDialog();
            // Cancelling the dialog leaves the existing backup path unchanged.
            DialogResult objResult = objFolderBrowserDlg.ShowDialog();
            if (objResult == DialogResult.OK)
            {
                txtBackupPath.Text = (objFolderBrowserDlg.SelectedPath.EndsWith("\\"))
                ? objFolderBrowserDlg.SelectedPath.Substring(0, objFolderBrowserDlg.SelectedPath.LastIndexOf("\\"))
                : objFolderBrowserDlg.SelectedPath;
            }
        }

        /// <summary>
        /// Same trailing-backslash trimming as btnBrowse_Click, applied to the update path box.
        /// </summary>
        private void btnBrowseUpdPath_Click(object sender, System.EventArgs e)
        {
            FolderBrowserDialog objFolderBrowserDlg = new FolderBrowserDialog();
            DialogResult objResult = objFolderBrowserDlg.ShowDialog();
            if (objResult == DialogResult.OK)
            {
                txtUpdPath.Text = (objFolderBrowserDlg.SelectedPath.EndsWith("\\"))
                ? objFolderBrowserDlg.SelectedPath.Substring(0, objFolderBrowserDlg.SelectedPath.LastIndexOf("\\"))
                : objFolderBrowserDlg.SelectedPath;
            }
        }

        /// <summary>
        /// Fills one set of license labels from a data row, but only when the row's CaptionName
        /// equals the license label's Tag. Rows that do not match leave all three labels untouched.
        /// A caller can therefore offer each row to each label set and only the matching set is
        /// written.
        /// </summary>
        private void SetLicenses(BrironexLabel lblLicense, BrironexLabel lblIssueDt, BrironexLabel lblValidTill, DataRow dr)
        {
            if (dr["CaptionName"].ToString() == lblLicense.Tag.ToString())
            {
                // The license caption comes from EnglishName when gblstrLang is 0 and from
                // AlternateName for any other value. The issue date and valid till captions are
                // fixed text.
                lblLicense.Text = (SystemClass.General.gblstrLang == 0 ? dr["EnglishName"].ToString() : dr["AlternateName"].ToString());
                lblIssueDt.Text = " Issue Date";
                lblValidTill.Text = " Valid Till";
            }
        }
    }
}
