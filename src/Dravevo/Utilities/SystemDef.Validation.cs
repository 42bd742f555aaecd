/*
 * Keeps the product-code segment order and its preview label in step on the SystemDef popup,
 * checks the form's inputs before saving, and finds and loads the executing assembly's .config
 * file. ResetProdCodeSeq closes up blank slots in the five-slot printProductCodeSeq array and
 * lowers the matching per-segment counters. PrintProductCodeLable then turns the slots into a " +
 * " joined preview. Saving runs in a fixed order: Validation checks product-code lengths, the
 * shared objFrmDBSysPswd dialog must be accepted, ValidateData runs its checks until one fails,
 * and only then is SaveForm called. Each failing check switches to the relevant tab and shows a
 * GlobalError message chosen by key.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1List;
using System.Xml;
using System.Data.SqlClient;
using Dravevo.Base;
using GeneralClass;
using SystemClass;
using ZenroLor;
using System.Reflection;
using System.Security.Cryptography;
using Dravevo.Utilities;


namespace Dravevo.Utilities
{
    public partial class SystemDef : Dravevo.Base.frmPopupBase
    {
        #region Change Product Code Format
        /// <summary>
        /// Segments are identified by comparing slot values with the captions of the chkProductCode
        /// checkboxes. For each blank slot from 0 to 3, in that order, every segment found in a
        /// later slot has its counter lowered by one, and the later slots then shift one place
        /// left. For example, ["", "Brand", "", "Product", ""] becomes ["Brand", "Product", "", "",
        /// ""], with the Brand counter lowered once and the Product counter lowered twice.
        /// </summary>
        private void ResetProdCodeSeq()
        {
            // Slot 0 is blank
            if (SwilConvert.ToString(printProductCodeSeq[0]) == "")
            {
                // Only slots after the blank one are searched. A segment's counter drops only when
                // that segment is about to move left.
                if (SwilConvert.ToString(printProductCodeSeq[1]) == chkProductCodeCategory.Text || SwilConvert.ToString(printProductCodeSeq[2]) == chkProductCodeCategory.Text || SwilConvert.ToString(printProductCodeSeq[3]) == chkProductCodeCategory.Text || SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeCategory.Text)
                {
                    printProductCodeCategory--;
                }
                if (SwilConvert.ToString(printProductCodeSeq[1]) == chkProductCodeMarketing.Text || SwilConvert.ToString(printProductCodeSeq[2]) == chkProductCodeMarketing.Text || SwilConvert.ToString(printProductCodeSeq[3]) == chkProductCodeMarketing.Text || SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeMarketing.Text)
                {
                    printProductCodeMarketing--;
                }
                if (SwilConvert.ToString(printProductCodeSeq[1]) == chkProductCodeProduct.Text || SwilConvert.ToString(printProductCodeSeq[2]) == chkProductCodeProduct.Text || SwilConvert.ToString(printProductCodeSeq[3]) == chkProductCodeProduct.Text || SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeProduct.Text)
                {
                    printProductCodeProduct--;
                }
                if (SwilConvert.ToString(printProductCodeSeq[1]) == chkProductCodeManufacturing.Text || SwilConvert.ToString(printProductCodeSeq[2]) == chkProductCodeManufacturing.Text || SwilConvert.ToString(printProductCodeSeq[3]) == chkProductCodeManufacturing.Text || SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeManufacturing.Text)
                {
                    printProductCodeManufacturing--;
                }
                if (SwilConvert.ToString(printProductCodeSeq[1]) == chkProductCodeBrand.Text || SwilConvert.ToString(printProductCodeSeq[2]) == chkProductCodeBrand.Text || SwilConvert.ToString(printProductCodeSeq[3]) == chkProductCodeBrand.Text || SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeBrand.Text)
                {
                    printProductCodeBrand--;
                }
                // Left shifting of array
                printProductCodeSeq[0] = printProductCodeSeq[1];
                printProductCodeSeq[1] = printProductCodeSeq[2];
                printProductCodeSeq[2] = printProductCodeSeq[3];
                printProductCodeSeq[3] = printProductCodeSeq[4];
                // Refilling the last slot with a blank keeps all five slots in use after the
                // shift, so the later checks can index them.
                printProductCodeSeq[4] = "";
            }

            // This block runs on the array as the slot-0 block left it. A value moved into slot 1
            // there is therefore not treated as blank here.
            if (SwilConvert.ToString(printProductCodeSeq[1]) == "")
            {
                if (SwilConvert.ToString(printProductCodeSeq[2]) == chkProductCodeCategory.Text || SwilConvert.ToString(printProductCodeSeq[3]) == chkProductCodeCategory.Text || SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeCategory.Text)
                {
                    printProductCodeCategory--;
                }
                if (SwilConvert.ToString(printProductCodeSeq[2]) == chkProductCodeMarketing.Text || SwilConvert.ToString(printProductCodeSeq[3]) == chkProductCodeMarketing.Text || SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeMarketing.Text)
                {
                    printProductCodeMarketing--;
                }
                if (SwilConvert.ToString(printProductCodeSeq[2]) == chkProductCodeProduct.Text || SwilConvert.ToString(printProductCodeSeq[3]) == chkProductCodeProduct.Text || SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeProduct.Text)
                {
                    printProductCodeProduct--;
                }
                if (SwilConvert.ToString(printProductCodeSeq[2]) == chkProductCodeManufacturing.Text || SwilConvert.ToString(printProductCodeSeq[3]) == chkProductCodeManufacturing.Text || SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeManufacturing.Text)
                {
                    printProductCodeManufacturing--;
                }
                if (SwilConvert.ToString(printProductCodeSeq[2]) == chkProductCodeBrand.Text || SwilConvert.ToString(printProductCodeSeq[3]) == chkProductCodeBrand.Text || SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeBrand.Text)
                {
                    printProductCodeBrand--;
                }
                // Left shifting of array if the seq is blank
                printProductCodeSeq[1] = printProductCodeSeq[2];
                printProductCodeSeq[2] = printProductCodeSeq[3];
                printProductCodeSeq[3] = printProductCodeSeq[4];
                printProductCodeSeq[4] = "";
            }

            // Same step for a blank in slot 2: only segments in slots 3 and 4 move, so only their
            // counters change.
            if (SwilConvert.ToString(printProductCodeSeq[2]) == "")
            {
                if (SwilConvert.ToString(printProductCodeSeq[3]) == chkProductCodeCategory.Text || SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeCategory.Text)
                {
                    printProductCodeCategory--;
                }
                if (SwilConvert.ToString(printProductCodeSeq[3]) == chkProductCodeMarketing.Text || SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeMarketing.Text)
                {
                    printProductCodeMarketing--;
                }
                if (SwilConvert.ToString(printProductCodeSeq[3]) == chkProductCodeProduct.Text || SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeProduct.Text)
                {
                    printProductCodeProduct--;
                }
                if (SwilConvert.ToString(printProductCodeSeq[3]) == chkProductCodeManufacturing.Text || SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeManufacturing.Text)
                {
                    printProductCodeManufacturing--;
                }
                if (SwilConvert.ToString(printProductCodeSeq[3]) == chkProductCodeBrand.Text || SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeBrand.Text)
                {
                    printProductCodeBrand--;
                }
                // Left shifting of array if the seq is blank
                printProductCodeSeq[2] = printProductCodeSeq[3];
                printProductCodeSeq[3] = printProductCodeSeq[4];
                printProductCodeSeq[4] = "";
            }

            // Last step: only slot 4 can move into a blank slot 3, so at most the one matching
            // counter is lowered.
            if (SwilConvert.ToString(printProductCodeSeq[3]) == "")
            {
                if (SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeCategory.Text)
                {
                    printProductCodeCategory--;
                }
                if (SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeMarketing.Text)
                {
                    printProductCodeMarketing--;
                }
                if (SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeProduct.Text)
                {
                    printProductCodeProduct--;
                }
                if (SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeManufacturing.Text)
                {
                    printProductCodeManufacturing--;
                }
                if (SwilConvert.ToString(printProductCodeSeq[4]) == chkProductCodeBrand.Text)
                {
                    printProductCodeBrand--;
                }
                // Left shifting of array if the seq is blank
                printProductCodeSeq[3] = printProductCodeSeq[4];
                printProductCodeSeq[4] = "";
            }
        }

        /// <summary>
        /// This function is called to concatenate the Product Code Labels 
        /// Pls Modify Properly if the Number of Labels is to be Changed..
        /// </summary>
        private void PrintProductCodeLable()
        {
            // The label is rebuilt from scratch on each call, so any earlier text is never kept.
            lblProductCodeString.Text = "";

            if (SwilConvert.ToString(printProductCodeSeq[0]) != "")
            {
                lblProductCodeString.Text += SwilConvert.ToString(printProductCodeSeq[0]);
            }

            // A " + " separator goes in only when some earlier slot is non-blank, so the text
            // never starts with a separator or doubles one. For example, ["Category", "", "Brand",
            // "", ""] prints "Category + Brand".
            if (SwilConvert.ToString(printProductCodeSeq[1]) != "")
            {
                if (SwilConvert.ToString(printProductCodeSeq[0]) != "")
                {
                    lblProductCodeString.Text = lblProductCodeString.Text + " + " + SwilConvert.ToString(printProductCodeSeq[1]);
                }
                else
                {
                    lblProductCodeString.Text += SwilConvert.ToString(printProductCodeSeq[1]);
                }
            }

            if (SwilConvert.ToString(printProductCodeSeq[2]) != "")
            {
                // Any non-blank slot before this one means text is already on the label and needs
                // a separator. Checking only the slot just before would miss gaps.
                if (SwilConvert.ToString(printProductCodeSeq[0]) != "" || SwilConvert.ToString(printProductCodeSeq[1]) != "")
                {
                    lblProductCodeString.Text = lblProductCodeString.Text + " + " + SwilConvert.ToString(printProductCodeSeq[2]);
                }
                else
                {
                    lblProductCodeString.Text += SwilConvert.ToString(printProductCodeSeq[2]);
                }
            }

            if (SwilConvert.ToString(printProductCodeSeq[3]) != "")
            {
                // The same rule widened to slots 0 to 2 for the fourth slot.
                if (SwilConvert.ToString(printProductCodeSeq[0]) != "" || SwilConvert.ToString(printProductCodeSeq[1]) != "" || SwilConvert.ToString(printProductCodeSeq[2]) != "")
                {
                    lblProductCodeString.Text = lblProductCodeString.Text + " + " + SwilConvert.ToString(printProductCodeSeq[3]);
                }
                else
                {
                    lblProductCodeString.Text += SwilConvert.ToString(printProductCodeSeq[3]);
                }
            }

            if (SwilConvert.ToString(printProductCodeSeq[4]) != "")
            {
                // The same rule widened to slots 0 to 3 for the last slot.
                if (SwilConvert.ToString(printProductCodeSeq[0]) != "" || SwilConvert.ToString(printProductCodeSeq[1]) != "" || SwilConvert.ToString(printProductCodeSeq[2]) != "" || SwilConvert.ToString(printProductCodeSeq[3]) != "")
                {
                    lblProductCodeString.Text = lblProductCodeString.Text + " + " + SwilConvert.ToString(printProductCodeSeq[4]);
                }
                else
                {
                    lblProductCodeString.Text += SwilConvert.ToString(printProductCodeSeq[4]);
                }
            }
        }
        #endregion       

        #region Form Events

        /// <summary>
        /// Checks the product-code length fields before the password prompt, so a bad length never
        /// reaches it. On failure it switches to the Product tab and returns false after the first
        /// message.
        /// </summary>
        private bool Validation()
        {
            // Adds the five segment widths, to compare against the total code length below.
            int iFormatSum = (
                            SwilConvert.ToInt32(txtProductCodeCategory.Text) +
                            SwilConvert.ToInt32(txtProductCodeMarketing.Text) +
                            SwilConvert.ToInt32(txtProductCodeProduct.Text) +
                            SwilConvert.ToInt32(txtProductCodeManufacturing.Text) +
                            SwilConvert.ToInt32(txtProductCodeBrand.Text));


            // The total length is capped at 25 first, so a total over 25 shows the ProdCodeLen
            // message and never reaches the sum check.
            if (SwilConvert.ToInt32(txtProductCodeLength.Text) > 25)
            {
                tabSysDef.SelectedTab = tbpProduct;
                GlobalError.Show("ProdCodeLen", "Product Code Validation", MessageBoxButtons.OK);
                return false;
            }

            // The segments must fit within the total. For example, widths 5+4+6+3+3 = 21 pass with
            // a length of 25 but fail with a length of 20.
            if (iFormatSum > SwilConvert.ToInt32(txtProductCodeLength.Text))
            {
                tabSysDef.SelectedTab = tbpProduct;
                GlobalError.Show("GrProdCodeLen", "Product Code Validation", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Load the app.config file and returns the loaded xml
        /// </summary>
        /// <returns>Returns the configuration file as an XmlDocument</returns>
        /// <exception cref="System.Exception">Throws if the
        /// config file doesn't exist.</exception>
        private XmlDocument loadConfigDocument()
        {
            // Declared outside the try, but every path either returns the loaded document or
            // throws.
            XmlDocument doc = null;
            try
            {
                doc = new XmlDocument();
                doc.Load(getConfigFilePath());
                return doc;
            }
            catch (System.IO.FileNotFoundException e)
            {
                // Only a missing file is wrapped with this message. Any other exception from Load,
                // such as an XmlException for a malformed file, passes out unchanged.
                throw new Exception("No configuration file found.", e);
            }
        }

        /// <summary>
        /// Get the path to config file
        /// </summary>
        /// <returns>Returns the path to the config file.</returns>
        private string getConfigFilePath()
        {
            // Appends ".config" to the full path of the running assembly file, so "App.exe" maps
            // to "App.exe.config" in the same folder.
            return Assembly.GetExecutingAssembly().Location + ".config";
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, so the user sees only
        /// one message per save attempt. The email and bank-book dates come first. Most of the rest
        /// are account combos, with the posting-account and unique-ID-prompt checks placed between
        /// them.
        /// </summary>
        private bool ValidateData()
        {
            if (!CheckMailId())
            {
                return false;
            }

            if (!CheckBankBook())
            {
                return false;
            }

            if (!CheckAccountsCombo(cboCashBankGroup))
            {
                return false;
            }

            if (!CheckAccountsCombo(cboBankGroup))
            {
                return false;
            }

            if (!CheckAccountsCombo(cboAccFreightInward))
            {
                return false;
            }

            if (!CheckAccountsCombo(cboAccFreightOutward))
            {
                return false;
            }

            if (!CheckAccountsCombo(cboAccCashDisc))
            {
                return false;
            }

            if (!CheckAccountsCombo(cboAccCashInHand))
            {
                return false;
            }

            if (!CheckAccountsCombo(cboAccOtherAdjPurch))
            {
                return false;
            }

            if (!CheckAccountsCombo(cboOPBalDifference))
            {
                return false;
            }

            if (!CheckAccountsCombo(cboAccOtherAdjSale))
            {
                return false;
            }

            // The posting account is checked in the middle of the combo chain, so later account
            // combos are not checked while it fails.
            if (!ChkPostAcc())
            {
                return false;
            }

            // The prompt check comes before the rebate and interest accounts, so prompt errors are
            // reported first.
            if (!CheckUniqueIDPrompts())
            {
                return false;
            }

            if (!CheckAccountsCombo(cboAccPayRebate))
            {
                return false;
            }

            if (!CheckAccountsCombo(cboAccPayInterest))
            {
                return false;
            }

            if (!CheckAccountsCombo(cboAccRcptRebate))
            {
                return false;
            }

            if (!CheckAccountsCombo(cboAccRcptInterest))
            {
                return false;
            }

            // The remaining combos each need a real account selected. One still unset shows the
            // same AccNtBlank message as the others.
            if (!CheckAccountsCombo(cboBankOverdraft))
            {
                return false;
            }
            if (!CheckAccountsCombo(cboOpeningStock))
            {
                return false;
            }
            if (!CheckAccountsCombo(cboSundryCreditors))
            {
                return false;
            }
            if (!CheckAccountsCombo(cboSundryDebtors))
            {
                return false;
            }
            if (!CheckAccountsCombo(cboSalesAccount))
            {
                return false;
            }
            if (!CheckAccountsCombo(cboPurchaseAccount))
            {
                return false;
            }
            if (!CheckAccountsCombo(cboExpenseAccount))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This function is called to check the validity of Posting Account
        /// </summary>
        /// <returns></returns>
        private bool ChkPostAcc()
        {
            // A posting account is required only when round-off is checked. Unlike the other
            // checks, this one focuses the combo but does not switch tabs.
            if (chkRoundOff.Checked && cboPostingAcc.SelectedValue == null)
            {
                GlobalError.Show("RoundOfAcc");
                cboPostingAcc.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// This function is called to check the validity of bank book from and to date
        /// </summary>
        /// <returns></returns>
        private bool CheckBankBook()
        {
            // Both book dates must be set before they are compared. Otherwise the conversion below
            // would have no value to read.
            if (dtpBookF.ValueIsDbNull)
            {
                tabSysDef.SelectTab(tbpComp);
                GlobalError.Show("BookFrmDt");
                dtpBookF.Focus();
                return false;
            }
            if (dtpBookT.ValueIsDbNull)
            {
                tabSysDef.SelectTab(tbpComp);
                GlobalError.Show("BookToDt");
                dtpBookT.Focus();
                return false;
            }
            // The dates are converted using objGl as the format provider. An end date equal to the
            // start date passes, and only an earlier end date fails.
            if (Convert.ToDateTime(dtpBookT.Value, objGl) < Convert.ToDateTime(dtpBookF.Value, objGl))
            {
                tabSysDef.SelectTab(tbpComp);
                dtpBookT.Focus();
                GlobalError.Show("BookUpToLessFrm");
                return false;
            }
            return true;
        }

        /// <summary>
        /// This function is called to check the validity of email Id
        /// </summary>
        /// <returns></returns>
        private bool CheckMailId()
        {
            // An empty email box is accepted. Only text that was actually entered is matched.
            if (txtEmail.Text.Length != 0)
            {
                string sEmailPat = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
                // A new Regex is built from the pattern on each call.
                System.Text.RegularExpressions.Regex objSREmailExpression = new System.Text.RegularExpressions.Regex(sEmailPat);
                if (!objSREmailExpression.IsMatch(txtEmail.Text))
                {
                    tabSysDef.SelectTab(tbpComp);
                    GlobalError.Show("ValMailAdd", "Invalid Email", MessageBoxButtons.OK);
                    txtEmail.Focus();
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// This function is called to check the validity of Accounts Combo
        /// </summary>
        /// <returns></returns>
        private bool CheckAccountsCombo(BrironexComboBox cboAccount)
        {
            try
            {
                // A combo fails when nothing is selected or the selected value's text is "-1".
                if (cboAccount.SelectedIndex == -1 || cboAccount.SelectedValue.ToString() == "-1")
                {
                    // Every account combo sends the user to the Database tab, whichever combo
                    // failed.
                    tabSysDef.SelectTab(tbpDatabase);
                    GlobalError.Show("AccNtBlank", "System Defaults", MessageBoxButtons.OK);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                // Any exception in the check, such as calling ToString on a null SelectedValue,
                // returns false with no message and no tab switch.
                return false;
            }
        }

        /// <summary>
        /// This function is called to check the validity of Unique Id Prompts
        /// </summary>
        /// <returns></returns>
        private bool CheckUniqueIDPrompts()
        {
            // Check if the Prompt are BLANK or val is 0 or negative
            int iPromptsNos = SwilConvert.ToInt32(cboNoOfPrompt.Text);
            // iCheck starts at 1 (pass) and is set to 0 when a required prompt is incomplete.
            int iCheck = 1;
            // With 3 prompts, each of the three needs non-blank text after trimming and a width
            // above 0. A prompt count other than 1, 2 or 3 sets none of these checks and passes.
            if (iPromptsNos == 3)//if no of prompts are 3
            {
                if (txtPrompt1.Text.Trim().Length == 0 || SwilConvert.ToInt32(txtPrompt1width.Text) <= 0 || txtPrompt2.Text.Trim().Length == 0 || SwilConvert.ToInt32(txtPrompt2width.Text) <= 0 || txtPrompt3.Text.Trim().Length == 0 || SwilConvert.ToInt32(txtPrompt3width.Text) <= 0) { iCheck = 0; }
            }
            if (iPromptsNos == 2)//if no of prompts are 2
            {
                // For example, with 2 prompts, prompt 1 "Serial" with width 10 and prompt 2 "  "
                // fails, because the second text trims to empty.
                if (txtPrompt1.Text.Trim().Length == 0 || SwilConvert.ToInt32(txtPrompt1width.Text) <= 0 || txtPrompt2.Text.Trim().Length == 0 || SwilConvert.ToInt32(txtPrompt2width.Text) <= 0) { iCheck = 0; }
            }
            if (iPromptsNos == 1)//if no of prompts are 1
            {
                if (txtPrompt1.Text.Trim().Length == 0 || SwilConvert.ToInt32(txtPrompt1width.Text) <= 0) { iCheck = 0; }
            }
            if (iCheck == 0)
            {
                // Every prompt failure shows the same UniqPromptDtl message on the Product tab,
                // without saying which prompt is incomplete.
                tabSysDef.SelectTab(tbpProduct);
                GlobalError.Show("UniqPromptDtl", "System Defaults", MessageBoxButtons.OK);
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

        /// <summary>
        /// Saving runs in three stages: the length checks, then the modal password dialog, then the
        /// full data checks, and only then SaveForm. If the dialog is not accepted, nothing is
        /// saved and no message is shown.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Validation())
            {
                // The same dialog instance is reused on each click. Accepted is read only after
                // ShowDialog returns.
                objFrmDBSysPswd.ShowDialog();
                if (objFrmDBSysPswd.Accepted == true)
                {
                    // The data checks run only after the password is accepted. A user who cancels
                    // the dialog never sees the account or date errors.
                    if (ValidateData())
                    {
                        SaveForm();
                    }
                }
            }
        }
    }
}
