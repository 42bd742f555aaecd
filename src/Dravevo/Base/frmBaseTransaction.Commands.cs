/*
 * Connects ribbon, toolbar and context-menu clicks to the form's Base* command methods, and
 * implements the document commands: new, save, print and preview, delete, undo, draft, cancel,
 * browse, voucher, remarks and print options. All of them work on shared form state. The header is
 * row 0 of the first table in dsBase, bsBase binds it to the controls, and DevMode, nUID,
 * FKSeriesID and EntryNo identify the current document. Saving runs in a fixed order: fill the
 * dataset, offer the shipping dialog, suspend binding, validate, run the entry-number, draft,
 * lock-date and payment checks, call SaveData, then write logs and reset or close the form. Print
 * and preview may save or undo first, and afterwards they reset the form through SetNewAfterSave.
 */
using System;
using System.Web.Services.Protocols;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.C1Preview;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using ZenroLor;
namespace Dravevo.Base
{
    public partial class frmBaseTransaction : frmBaseC1Form
    {
        #region Ribbon Button Click Events

        /// <summary>
        /// Passes true through to ShowPromotionDetails. The same kind of flag is passed to
        /// ShowBillingHead and ShowReturnEntry below.
        /// </summary>
        private void rbtnbPromotionDetails_Click(object sender, EventArgs e)
        {
            ShowPromotionDetails(true);
        }

        private void rbtnApplyPromotion_Click(object sender, EventArgs e)
        {
            BaseApplyPromotions();
        }

       
        private void rbtnBillingHead_Click(object sender, EventArgs e)
        {
            ShowBillingHead(true);
        }
        private void rbtnbAdjustReturn_Click(object sender, EventArgs e)
        {
            this.ShowReturnEntry(true);
        }

        private void rbtnAdjustReplacement_Click(object sender, EventArgs e)
        {

        }

        private void rbtnClearChallan_Click(object sender, EventArgs e)
        {
            BaseClearChallan();
        }

        private void rbtnClearOrder_Click(object sender, EventArgs e)
        {
            BaseClearOrder();
        }

        private void rbtnRcptEntry_Click(object sender, EventArgs e)
        {
            ShowReceiptEntry();
        }

        private void rbtnResetOrderReferences_Click(object sender, EventArgs e)
        {
            ResetOrderReferences();
        }

        private void rbtnUserDefined_Click(object sender, EventArgs e)
        {
            UserDefined();
        }        

        /// <summary>
        /// Creates the popup only on the first call and reuses it after that, so its key is fixed
        /// when it is created. BaseDelete replaces objDynamic with a new instance. The key is
        /// FKSeriesID and nUID, each padded right to 12 characters, when nUID &gt; 0; otherwise it
        /// is "0". For example, FKSeriesID 5 and nUID 42 give "5" plus 11 spaces, then "42" plus 10
        /// spaces: 24 characters in all.
        /// </summary>
        public void UserDefined()
        {
            if (objDynamic == null)
            {
                objDynamic = new Utilities.frmDynamicpopUp(UserDefinedFormID, nUID > 0 ? FKSeriesID.ToString().PadRight(12) + nUID.ToString().PadRight(12) : "0", "", objwsBase);
                // Loads the control values using the popup's own ID value and ID text. BaseDelete
                // repeats this same step before it calls DeleteData.
                objDynamic.control.SetControlValues(UserDefinedFormID, objDynamic.control.getIDValue, objDynamic.control.getIDText);
            }
            // Shown modally each time, including when the cached instance is reused.
            objDynamic.ShowDialog();
        }

        private void rbtnFind_Click(object sender, EventArgs e)
        {
            BaseFind();
        }

        private void rbtnCopyToNew_Click(object sender, EventArgs e)
        {
            BaseCopyToNew();
        }

        private void rbtnPrevious_Click(object sender, EventArgs e)
        {
            BaseNavigation(false);
        }

        private void rbtnNext_Click(object sender, EventArgs e)
        {
            BaseNavigation(true);
        }

        private void rbtnBrowseMonthWise_Click(object sender, EventArgs e)
        {
            BaseBrowseMonthWise();
        }

        private void rbtnBrowseDateWise_Click(object sender, EventArgs e)
        {
            BaseBrowseDateWise();
        }

        private void rbtnBrowseEntryWise_Click(object sender, EventArgs e)
        {
            BaseBrowseEntryWise();
        }

        private void rbtnBrowse_Click(object sender, EventArgs e)
        {
            BaseBrowseCurrentYear();
        }

        private void rbtnBrowsePartyWise_Click(object sender, EventArgs e)
        {
            BaseBrowsePartyWise();
        }

        private void rbtnBrowseLast7Days_Click(object sender, EventArgs e)
        {
            BaseBrowseLast7Days();
        }

        private void rbtnSetHeaderLayout_Click(object sender, EventArgs e)
        {
            BaseSetHeaderLayout();
        }

        private void rbtnPrintUnSaveData_Click(object sender, EventArgs e)
        {
            PrintUnSaveData();
        }

        private void rbtnPartyHistory_Click(object sender, EventArgs e)
        {
            // A TranType of 'P' routes to the vendor history; any other value, including an unset
            // char, shows the customer history.
            if (TranType == 'P')
            {
                BaseVendorHistory();
            }
            else
            {
                BaseCustomerHistory();
            }
        }

        private void rbtnPartyProdHistory_Click(object sender, EventArgs e)
        {
            // Uses the same 'P' test as the party history button above, so both buttons always
            // pick the same side.
            if (TranType == 'P')
            {
                BaseVendorProductHistory();
            }
            else
            {
                BaseCustomerProductHistory();
            }
        }

        private void rbtnPurchaseProdHistory_Click(object sender, EventArgs e)
        {
            BasePurchaseProductHistory();
        }

        private void rbtnSalesProdHistory_Click(object sender, EventArgs e)
        {
            BaseSalesProductHistory();
        }

        private void rbtnBatchWiseDtl_Click(object sender, EventArgs e)
        {
            BaseProdDetail();
        }

        private void rbtnChangeBillAmt_Click(object sender, EventArgs e)
        {
            BaseChangeBillAmt();
        }

        private void rbtnChangeTaxType_Click(object sender, EventArgs e)
        {
            BaseChangeTaxType();
        }
        /// <summary>
        /// The lot discount, trade discount and rate hike buttons share BaseDiscAndRateHike and
        /// differ only in the letter they pass: 'L', 'T' or 'R'.
        /// </summary>
        private void rbtnChangeLotDisc_Click(object sender, EventArgs e)
        {
            BaseDiscAndRateHike('L');
        }

        private void rbtnChangeTradeDisc_Click(object sender, EventArgs e)
        {
            BaseDiscAndRateHike('T');
        }

        private void rbtnChangeRateHike_Click(object sender, EventArgs e)
        {
            BaseDiscAndRateHike('R');
        }

        private void rbtnChangeTaxCalcMethod_Click(object sender, EventArgs e)
        {
            // Goes straight to the detail user control instead of a Base* wrapper on this form.
            ucDetail.ChangeTaxCalMethod();
        }

        private void rbtnRateList_Click(object sender, EventArgs e)
        {
            BaseRateList();
        }

        private void rbtnProductInfo_Click(object sender, EventArgs e)
        {
            BaseProductInfo();
        }

        private void rbtnProductSearch_Click(object sender, EventArgs e)
        {
            BaseProductSearch();
        }

        private void rbtnGenericSearch_Click(object sender, EventArgs e)
        {
            BaseGenericSearch();
        }

        private void rbtnOpenVoucher_Click(object sender, EventArgs e)
        {
            BaseOpenVoucher();
        }

        private void tsbConvertToDraft_Click(object sender, EventArgs e)
        {
            // The toolbar button and the context menu item both go to BaseConvertToDraft, which
            // asks for its own confirmation.
            BaseConvertToDraft();
        }

        private void tsbRecall_Click(object sender, EventArgs e)
        {
        }

        private void tsbHelp_Click(object sender, EventArgs e)
        {
            BaseHelp();
        }

        #endregion

        #region Context Menu Strip Click

        private void cmsiNew_Click(object sender, EventArgs e)
        {
            // The same reset as the ribbon's new command, including the EscapeData check in
            // BaseNew.
            BaseNew();
        }

        private void cmsiSave_Click(object sender, EventArgs e)
        {
            // A normal save: not a draft, open a new blank form after success, and allow the
            // schedule and upload popups.
            BaseSave(false, true, true);
        }

        private void cmsiPrint_Click(object sender, EventArgs e)
        {
            BasePrint();
        }

        private void cmsiPreview_Click(object sender, EventArgs e)
        {
            BasePreview();
        }

        private void cmsiDelete_Click(object sender, EventArgs e)
        {
            BaseDelete();
        }

        private void cmsiUndo_Click(object sender, EventArgs e)
        {
            BaseUndo();
        }

        private void cmsiSaveAsDraft_Click(object sender, EventArgs e)
        {

            // A draft save: SetNewForm is still true, but ShowSchedule is false, so the schedule
            // and upload popups are skipped. Because yDraft will be true, the lock-date check and
            // the tran log are skipped as well.
            BaseSave(true, true, false);
        }

        private void cmsiConvertToDraft_Click(object sender, EventArgs e)
        {
            BaseConvertToDraft();
        }

        private void cmsiCancel_Click(object sender, EventArgs e)
        {
            BaseCancel();
        }

        private void cmsiRecallAsDraft_Click(object sender, EventArgs e)
        {
        }

        private void cmsiOpenVoucher_Click(object sender, EventArgs e)
        {
            BaseOpenVoucher();
        }

        private void cmsiRemarks_Click(object sender, EventArgs e)
        {
            this.BaseRemark();
        }

        private void cmsiFind_Click(object sender, EventArgs e)
        {
            // Same entry point as the ribbon's find button.
            BaseFind(); ;
        }

        private void cmsiPrintOptions_Click(object sender, EventArgs e)
        {
            this.BasePrintOption();
        }

        private void cmsiCopyToNew_Click(object sender, EventArgs e)
        {
            BaseCopyToNew();
        }

        private void cmsiExit_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Ribbon Button Function

        /// <summary>
        /// The FormClosingEventArgs, created with Cancel true, exists only to be handed to
        /// EscapeData. The form is reset to a blank document with SetForm(0, 0) only when
        /// EscapeData returns true. The status bar text is reset either way.
        /// </summary>
        public override void BaseNew()
        {
            System.Windows.Forms.FormClosingEventArgs e = new System.Windows.Forms.FormClosingEventArgs(new System.Windows.Forms.CloseReason(), true);
            if (EscapeData(e))
            {
                IsDisposing = false;
                IsFromViewButton = false;
                SetForm(0, 0);
            }
            tslStatus.Text = StatusbarDefaultMsg;
        }

        /// <summary>
        /// Returns true only when ValidData passes, no check sets YesSave to false and SaveData
        /// succeeds. An exception in the post-save steps is reported but still returns true,
        /// because the data has already been written. Every exit restores the save button from
        /// IsSaveButton, and every exit after binding is suspended resumes it first.
        /// </summary>
        public virtual bool BaseSave(bool FromDraft, bool SetNewForm, bool ShowSchedule, bool IsFromPrint)
        {
            //for immediately changing the focus to header control on form --
            rbnBase.Focus();
            // Kept disabled for the whole save so that a second click cannot start another save
            // while this one is running.
            rbtnSave.Enabled = false;
            // yDraft is a field, not a local. It stays set after this method returns, and
            // BaseDelete reads it later to decide whether to write the tran log.
            yDraft = FromDraft;
            bool YesSave = true;

            // Fills dsBase before the shipping flag and ValidData read the first table.
            FillDataTable();

            //auto open shipping add
            if (dsBase.Tables[0].Columns.Contains("AutoOpenShipping") && SwilConvert.ToBoolean(dsBase.Tables[0].Rows[0]["AutoOpenShipping"]))
            {
                // Shown before binding is suspended. If the user cancels the shipping dialog, the
                // method returns before any validation or write, and there is no binding to resume
                // yet.
                ShowShippingDetails(true, true);
                //cancel form if user press cancel button
                if (objShippingDetail.IsCancel)
                {
                    rbtnSave.Enabled = this.IsSaveButton;
                    return false;
                }
            }

            //No Update of Controls while save data
            bsBase.SuspendBinding();
            // When validation fails, the else branch at the end resumes binding, restores the
            // button and returns false.
            if (ValidData())
            {
                // r is the header row, row 0 of the first table. Every later read of FKSeriesID,
                // EntryNo and EntryDate in this method goes through it.
                DataRow r = dsBase.Tables[0].Rows[0];
                //Assign SeriesID and EntryDate in each form Level
                //IMP:::-> Do not change the order of FkSeriesID and EntryNo..... 
                //         beacuse of batch should be generated according to series Order
                FKSeriesID = SwilConvert.ToInt64(r["FKSeriesID"]);

                //Validation for entryno and duplicated entry no
                //----------------------------------------------

                if (DevMode == SystemClass.General.FormMode.Add)
                {
                    // The duplicate check runs only in Add mode, and only when the header already
                    // holds an entry number greater than 0. An entry number of 0 skips it.
                    if (SwilConvert.ToInt64(r["EntryNo"]) > 0)
                    {
                        long EntryTable = objwsBase.wsCheckEntryNo();
                        if (EntryTable > 0)
                        {
                            // Answering Yes lets the save go ahead despite the duplicate.
                            // Answering No shows a second message and marks the save as refused.
                            if (System.Windows.Forms.DialogResult.No == SystemClass.GlobalError.Show("EntExAutoGen", "Duplicate Entry No", System.Windows.Forms.MessageBoxButtons.YesNo))
                            {
                                SystemClass.GlobalError.Show("DupEntNo", "Entry No", System.Windows.Forms.MessageBoxButtons.OK);
                                YesSave = false;
                            }
                        }
                    }
                }


                //remove credit adjustment if converting to draft....
                if (yDraft)
                {
                    // Only AdvanceAdj rows whose ModeForm is not 2 count toward the sum, and only
                    // a positive total brings up the prompt.
                    decimal AdvAmt = SwilConvert.ToDecimal(dsBase.Tables["AdvanceAdj"].Compute("Sum(Amount)", "ModeForm<>2"));
                    if (AdvAmt > 0)
                    {
                        if (System.Windows.Forms.DialogResult.Yes == SystemClass.GlobalError.Show("AdjustNtSave", "Adjust Advance", System.Windows.Forms.MessageBoxButtons.YesNo))
                        {
                            // AcceptChanges after Clear leaves AdvanceAdj with no rows and no
                            // pending row states, so the draft is saved without any advance
                            // adjustment.
                            dsBase.Tables["AdvanceAdj"].Clear();
                            dsBase.Tables["AdvanceAdj"].AcceptChanges();
                        }
                        else
                        {
                            // Declining to drop the adjustments refuses the draft save. The shared
                            // YesSave check just below then exits.
                            YesSave = false;
                        }
                    }
                }

                // Each refusal block resumes binding before it returns, so the bound controls
                // update again while the form stays open for correction.
                if (!YesSave)
                {
                    bsBase.ResumeBinding();
                    rbtnSave.Enabled = this.IsSaveButton;
                    return false;
                }

                //validation for lock date check for non draft document
                if (!yDraft && ucHeader != null && ucHeader.dtpEntryDate != null)
                {
                    // The lock-date check is skipped when gbldtLockDate is DateTime.MinValue. An
                    // entry date on or before the lock date is refused: with a lock date of 31
                    // March, an entry dated 31 March fails, while 1 April passes this first test.
                    if (SystemClass.General.gbldtLockDate.Date != DateTime.MinValue.Date)
                    {
                        if (SwilConvert.ToDateTime(r["EntryDate"]).Date <= SystemClass.General.gbldtLockDate.Date)
                        {
                            SystemClass.GlobalError.Show("SecChkFail", "Invalid Date", System.Windows.Forms.MessageBoxButtons.OK);
                            YesSave = false;
                        }
                        else if (SystemClass.General.gblintUserLockDays > 0)
                        {
                            // Used only when the user has lock days above 0: an entry date on or
                            // after gbldtLockDateMax is refused, and the message shows that date
                            // as day/month/year.
                            if (SwilConvert.ToDateTime(r["EntryDate"]).Date >= SystemClass.General.gbldtLockDateMax.Date)
                            {
                                SwilMessageBox objMessageBox = new SwilMessageBox();
                                SwilMessageBox.SwilDialogResult toDoType = SwilMessageBox.SwilDialogResult.None;
                                toDoType = objMessageBox.show("Security Check Failed\r\nNot Allowed to Enter Data On And After " + SystemClass.General.gbldtLockDateMax.Day.ToString()
                                        + "/" + SystemClass.General.gbldtLockDateMax.Month.ToString() + "/" + SystemClass.General.gbldtLockDateMax.Year.ToString(),
                                        "Invalid Date",
                                        SwilMessageBox.SwilMessageBoxButtons.OkNoTransaction);

                                if (toDoType == SwilMessageBox.SwilDialogResult.NoTransaction)
                                {
                                    // Choosing NoTransaction moves the global maximum one day
                                    // later, but this save is still refused. With a maximum of the
                                    // 10th and an entry dated the 10th, the next attempt compares
                                    // 10 >= 11 and passes.
                                    SystemClass.General.gbldtLockDateMax = SystemClass.General.gbldtLockDateMax.AddDays(1);
                                }

                                YesSave = false;
                            }
                        }
                    }
                }

                if (!YesSave)
                {
                    bsBase.ResumeBinding();
                    rbtnSave.Enabled = this.IsSaveButton;
                    return false;
                }

                //auto open voucher/payment add
                if ((dsBase.Tables[0].Columns.Contains("AutoOpenPay")) && ((VelveMex.DataSets.dsPurchase)dsBase).Transaction[0].AutoOpenPay && this.rbtnPaymentDetails.Visible && this.rbtnPaymentDetails.Enabled)
                {
                    // Binding is resumed while the payment dialog is open and suspended again once
                    // it closes, before the footer is validated.
                    bsBase.ResumeBinding();
                    ShowPaymentDetails(true, true);
                    bsBase.SuspendBinding();
                    //cancel form if user press cancel button
                    if (objPaymentDetails.IsCancel)
                    {
                        bsBase.ResumeBinding();
                        rbtnSave.Enabled = this.IsSaveButton;
                        return false;
                    }
                    else
                    {
                        string ErrorMsg = "";
                        // Starts at 1, so the amount check passes unless wsValidateFooter sets it
                        // to 0 or below through the ref parameter.
                        int intAmtVldChk = 1;
                        objwsBase.wsValidateFooter(DevMode, ref ErrorMsg, ref intAmtVldChk);
                        if (ErrorMsg != string.Empty)
                        {
                            // Shown only when ErrorMsg is non-empty; Substring(1) drops its first
                            // character before it is displayed.
                            SystemClass.GlobalError.Show(ErrorMsg.Substring(1), "Payment Detail");
                        }
                            //has true or false, false means some error occurred in amount calculation
                        YesSave = intAmtVldChk > 0;
                    }
                }
                if (!YesSave)
                {
                    bsBase.ResumeBinding();
                    rbtnSave.Enabled = this.IsSaveButton;
                    return false;
                }
                //--------End-----------


                //Save All Data and Return Bool (True if Success otherwise false)
                //--------Begin---------
                if (SystemClass.General.gblboolMultiLocation)
                {
                    // The message does not stop the save: SaveData runs next whatever the
                    // multi-location flag is.
                    SystemClass.GlobalError.Show("RefDataWrong", "User Rights", System.Windows.Forms.MessageBoxButtons.OK);
                }
                // The result of SaveData decides between the post-save steps and the ProbSaveData
                // message.
                if (SaveData())
                {
                    try
                    {
                        //re-assign global variable EntryNo from dataset after save as procedure generate EntryNo Automatically based on FitSeriesID.

                        if (dsBase.Tables[0].Columns.Contains("EntryNo"))
                        {
                            // EntryNo has to be current before the tran log and activity log calls
                            // below, which both pass it on.
                            EntryNo = SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["EntryNo"]);
                        }

                        //Refill header date globally is using key in header, required in printing document   
                        if (ucHeader != null && ucHeader.dtpEntryDate != null
                            && DevMode == SystemClass.General.FormMode.Add)
                        {
                            // Refreshed only in Add mode when there is a header date picker. In
                            // Edit mode LastEntryDate keeps its earlier value, and that value is
                            // what goes to wsSetTranLog.
                            LastEntryDate = SwilConvert.ToDateTime(dsBase.Tables[0].Rows[0]["EntryDate"]);
                        }


                        //Save Data in TranLog Table
                        if (IsTranLog && ucHeader != null && !yDraft)
                        {
                            // Skipped for drafts. The second argument is false here, while
                            // BaseDelete passes true for the same call.
                            objwsLog.wsSetTranLog(TranLogXML, false, FKSeriesID, nUID, EntryNo, LastEntryDate,pFKUserID,pDATE_MODIFIED);
                        }

                        //-------------Begin-------------
                        if (FKSeriesID > 0)
                        {
                            // 'E' is used in Edit mode and 'A' in every other mode. The activity
                            // log, the recent-document entry marked 'A' and SaveSeries all run
                            // only for a series ID above 0.
                            char chrMode = DevMode == SystemClass.General.FormMode.Edit ? 'E' : 'A';
                            SaveDataInActLog(chrMode);
                            SaveRecentDocument('A');
                            SaveSeries();
                        }
                        //--------------End-------------

                        //Delete Recovert file for particulary form after save successfully
                        if (System.IO.File.Exists(RecoverFileName))
                        {
                            // The recover file is removed only here, after SaveData has succeeded.
                            // If the save fails, the file is kept.
                            System.IO.File.Delete(RecoverFileName);
                        }

                        //SchedulePopup
                        if (IsSchedule && !yDraft)
                        {
                            // ShowSchedule is false for previews and draft saves, so both the
                            // schedule popup and the upload step are skipped for them. Draft saves
                            // are also excluded by the yDraft test.
                            if (ShowSchedule)
                            {
                                SetScheduleParty();
                            }
                        }


                        if (IsUpload && !yDraft)
                        {
                            if (ShowSchedule)
                            {
                                SetUploadData();
                            }
                        }
                        //----------------------

                        //Close the form from where it is clones and continue
                        if (this.Modal)
                        {
                            // A modal copy sets IsSaveButtonClick and closes, and SetNewForm is
                            // ignored. Print and preview pass false for SetNewForm so the saved
                            // document stays loaded for printing.
                            IsSaveButtonClick = true;
                            this.Close();
                        }
                        else if (SetNewForm)
                        {
                            //Set New Form after save
                            SetNewAfterSave();
                        }

                    }
                    catch (Exception ex)
                    {
                        // Covers only the steps after SaveData succeeded. YesSave stays true,
                        // because the data is already stored.
                        SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmBase_FrmBase_AfterSave");

                    }

                }
                else
                {
                    SystemClass.GlobalError.Show("ProbSaveData", "Save Data", System.Windows.Forms.MessageBoxButtons.OK);
                    // Binding is resumed just below, and the save button is restored before the
                    // false result is returned.
                    YesSave = false;
                }
               // This single resume covers both outcomes of SaveData.
               bsBase.ResumeBinding();
            }
            else
            {
                bsBase.ResumeBinding();
                rbtnSave.Enabled = this.IsSaveButton;
                return false;
            }
            //--------End-----------
            rbtnSave.Enabled = this.IsSaveButton;
            return YesSave;
        }

        /// <summary>
        /// Reads the series and party from the header before SetForm resets the dataset, so the
        /// caption can still show the document that was just saved. In Edit mode ser stays empty
        /// and the caption is left unchanged. For example, series "PI", EntryNo 15 and party "Cash"
        /// give "PI 15" padded to 8 characters, followed by " (Cash) ".
        /// </summary>
        private void SetNewAfterSave()
        {
            //Last Entry No In Caption After Save
            string ser = "";
            string name="";
            if (DevMode == SystemClass.General.FormMode.Add)
            {
                // Both reads cast dsBase to dsPurchase, the same cast BaseSave and BaseRemark use.
                ser = ((VelveMex.DataSets.dsPurchase)dsBase).Transaction[0].Series;
                name = ((VelveMex.DataSets.dsPurchase)dsBase).Transaction[0].Party;

            }

            SetForm();

            if (ser != "" && EntryNo != 0)
            {
                this.Text = FormHeading + "      Last Entry No was : " +
                          (ser + " " + EntryNo.ToString()).PadRight(8, ' ') + (name != "" ? " (" + name + ") " : "");
            }
            tslStatus.Text = StatusbarDefaultMsg;
        }

        /// <summary>
        /// The print button stays disabled until the end of the method. When IsUnSavePrint is set,
        /// the document is printed as it stands. Otherwise it is saved first if SaveBeforePrint
        /// allows it and the save button is enabled, and in every other case BaseUndo reloads the
        /// stored document. A save that fails sets fRunPrint to false, which skips both printing
        /// and the reset.
        /// </summary>
        public override void BasePrint()
        {
            rbtnPrint.Enabled = false;
            bool fRunPrint = true;
            if (!IsUnSavePrint)
            {
                if (SaveBeforePrint && IsSaveButton && rbtnSave.Enabled)
                {
                    // SetNewForm is false so the document is still loaded when SetPrint runs;
                    // ShowSchedule is true, so the schedule popup can appear before printing.
                    fRunPrint = BaseSave(false, false, true);
                }
                else
                {
                    BaseUndo();
                }
            }
            if (fRunPrint)
            {
                try
                {
                    this.SetPrint(false, "");

                    // The extra shelf-wise print runs only for TranAlias "SINV", and only when the
                    // global shelf-wise flag is set.
                    if (TranAlias == "SINV" && (SystemClass.General.gblboolShelfWisePrinting))
                    {
                        this.SetShelfWisePrint();
                    }
                }
                catch (Exception e)
                {
                    SystemClass.GlobalError.ErrorHandling("NtConReqField", e, true, e.Message, "FrmPrintInput");
                }
            }
            // With SaveBeforePrint set, the form is reset after printing even when the undo path
            // was taken instead of a save, as long as fRunPrint is still true.
            if (SaveBeforePrint)
            {
                if (fRunPrint)
                {
                    SetNewAfterSave();
                }
            }
            rbtnPrint.Enabled = true;
        }

        /// <summary>
        /// Follows the same order as BasePrint, but without the IsUnSavePrint shortcut. It saves
        /// with ShowSchedule false and calls SetPrint(true) for a preview.
        /// </summary>
        public override void BasePreview()
        {
            rbtnPreview.Enabled = false;
            bool fRunPrint = true;
            if (SaveBeforePrint && IsSaveButton && rbtnSave.Enabled)
            {
                fRunPrint = BaseSave(false, false, false);
            }
            else
            {
                BaseUndo();
            }
            if (fRunPrint)
            {
                try
                {
                    this.SetPrint(true, "");
                }
                catch (Exception e)
                {
                    SystemClass.GlobalError.ErrorHandling("NtConReqField", e, true, e.Message, "FrmPrintInput");
                }
            }

            if (SaveBeforePrint)
            {
                if (fRunPrint)
                {
                    SetNewAfterSave();
                }
            }
            rbtnPreview.Enabled = true;
        }

        public override void BaseDelete()
        {
            // Runs only for a document loaded in Edit mode, and only after the user confirms. When
            // wsCheckReferences returns true, nothing is deleted and no message is shown here.
            if ((DevMode == SystemClass.General.FormMode.Edit &&
                            System.Windows.Forms.DialogResult.Yes == SystemClass.GlobalError.Show("WntToDel",
                            "Confirm Delete", System.Windows.Forms.MessageBoxButtons.YesNo)))
            {
                DataRow r = dsBase.Tables[0].Rows[0];
                if (objwsBase.wsCheckReferences(SwilConvert.ToInt64(r["FKSeriesID"]), nUID) == false)
                {
                    bool fResult = false;
                    //--------------------Begin-----------------------
                    DevMode = SystemClass.General.FormMode.Delete;
                    fResult = objwsBase.wsDeleteData(SwilConvert.ToInt64(r["FKSeriesID"]), nUID, TranAlias);
                    if (fResult == true)
                    {
                        if (rbtnUserDefined != null && rbtnUserDefined.Visible)
                        {
                            // Builds the user-defined popup with the same key format as
                            // UserDefined, so DeleteData removes the header values stored for this
                            // document.
                            objDynamic = new Utilities.frmDynamicpopUp(UserDefinedFormID, nUID > 0 ? FKSeriesID.ToString().PadRight(12) + nUID.ToString().PadRight(12) : "0", "", objwsBase);
                            objDynamic.control.SetControlValues(UserDefinedFormID, objDynamic.control.getIDValue, objDynamic.control.getIDText);
                            objDynamic.control.DeleteData();
                        }
                        //delete for detail userdefined controls
                        if (MainGrid != null && ((BrironexTrueDbGridNew)MainGrid).ContainsColumn("UserDefined") && SwilConvert.ToString(UserDefinedDetailFormID) != "" && nUID > 0 && dsBase.Tables.Contains("Detail"))
                        {
                            // Each detail row whose ModeForm is not 2 gets its own popup, keyed by
                            // series, nUID and SrNo, each padded to 12 characters (36 in all). The
                            // popup is also passed that row's UserDefinedXML.
                            foreach (DataRow rD in dsBase.Tables["Detail"].Rows)
                            {
                                if (SwilConvert.ToInt64(rD["ModeForm"]) != 2)
                                {
                                    objDynamicDetail = new Utilities.frmDynamicpopUp(UserDefinedDetailFormID, nUID > 0 ? FKSeriesID.ToString().PadRight(12) + nUID.ToString().PadRight(12) + rD["SrNo"].ToString().PadRight(12) : "0", objwsBase, rD["SrNo"].ToString(), SwilConvert.ToString(rD["UserDefinedXML"]));
                                    objDynamicDetail.control.SetControlValues(UserDefinedDetailFormID, objDynamicDetail.control.getIDValue, objDynamicDetail.control.getIDText);
                                    objDynamicDetail.control.DeleteData();
                                }
                            }
                        }

                        if (SwilConvert.ToInt64(r["FKSeriesID"]) > 0)
                        {
                            // EntryNo is read from the header before the 'D' activity log entry
                            // and the 'I' recent-document entry, which use it.
                            EntryNo = SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["EntryNo"]);
                            SaveDataInActLog('D');
                            SaveRecentDocument('I');
                        }

                        //Save Data in TranLog Table
                        if (IsTranLog && ucHeader != null && !yDraft)
                        {
                            // The date passed here comes from the header date picker instead of
                            // LastEntryDate, and true marks this as a delete entry.
                            objwsLog.wsSetTranLog(TranLogXML, true, SwilConvert.ToInt64(r["FKSeriesID"]), nUID, EntryNo, SwilConvert.ToDateTime(ucHeader.dtpEntryDate.Value), pFKUserID, pDATE_MODIFIED);
                        }
                        SetForm();
                    }
                    //--------------------End-----------------------
                }
            }
        }

        private void BaseBrowseMonthWise()
        {
            // Each browse variant sets exactly one mode flag on the frmBrowse from SetBrowseForm,
            // then sets the owner and document type and shows it modally.
            frmBrowse objBrowse = SetBrowseForm();
            objBrowse.Monthly = true;
            objBrowse.Owner = this;
            objBrowse.DocumentType = DocumentType;
            objBrowse.ShowDialog();
        }

        private void BaseBrowseDateWise()
        {
            frmBrowse objBrowse = SetBrowseForm();
            objBrowse.Daily = true;
            objBrowse.Owner = this;
            objBrowse.DocumentType = DocumentType;
            objBrowse.ShowDialog();
        }

        private void BaseBrowseEntryWise()
        {
            frmBrowse objBrowse = SetBrowseForm();
            objBrowse.EntryWise = true;
            objBrowse.Owner = this;
            objBrowse.DocumentType = DocumentType;
            objBrowse.ShowDialog();
        }

        private void BaseBrowseCurrentYear()
        {
            frmBrowse objBrowse = SetBrowseForm();
            objBrowse.CurrentYear = true;
            objBrowse.Owner = this;
            objBrowse.DocumentType = DocumentType;
            objBrowse.ShowDialog();
        }

        private void BaseBrowsePartyWise()
        {
            frmBrowse objBrowse = SetBrowseForm();
            objBrowse.PartyWise = true;
            objBrowse.Owner = this;
            objBrowse.DocumentType = DocumentType;
            objBrowse.ShowDialog();
        }

        private void BaseBrowseLast7Days()
        {
            frmBrowse objBrowse = SetBrowseForm();
            objBrowse.Last7Days = true;
            objBrowse.Owner = this;
            objBrowse.DocumentType = DocumentType;
            objBrowse.ShowDialog();
        }

        /// <summary>
        /// Moves focus to the main grid first, but only when the grid does not already have it.
        /// Then it builds a frmBrowse laid over gbBase, 30 pixels below its top. The entry date is
        /// passed only when there is a header, otherwise null, and the series filter comes from the
        /// browse-series button. FKSeriesID is read from header row 0.
        /// </summary>
        private frmBrowse SetBrowseForm()
        {
            if (MainGrid != null && !MainGrid.Focused)
            {
                MainGrid.Focus();
            }

            return new frmBrowse(this
                        , false
                        , TranAlias
                        , SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["FKSeriesID"])
                        , nUID
                        , ucHeader == null ? null : (object)ucHeader.dtpEntryDate.Value
                        , TranType)
            {
                StartPosition = System.Windows.Forms.FormStartPosition.Manual,
                Size = new System.Drawing.Size(gbBase.Width, gbBase.Height),
                Location = new System.Drawing.Point(gbBase.Location.X, gbBase.Location.Y + 30),
                strFilterSeries = this.rbtnBrowseSeries.strFilterSeries,
                ExtraFlag = this.ExtraFlag
            };
        }

        public override void BaseUndo()
        {
            // UndoData runs before SetForm, which then reloads the same document by nUID and the
            // series ID from the header row.
            UndoData();
            SetForm(nUID, SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["FKSeriesID"]));
            tslStatus.Text = StatusbarDefaultMsg;
        }

        public override void BaseDraft()
        {
            // The choice depends on the button caption: only the exact text "Convert To Draft"
            // converts the saved document. Any other caption saves the current data as a draft.
            if (rbtnDraft.Text == "Convert To Draft")
            {
                BaseConvertToDraft();
            }
            else
            {
                this.BaseSave(true, true, false);
            }
        }

        private void BaseConvertToDraft()
        {
            // Goes ahead only after the user confirms and wsCheckReferences returns false. After a
            // successful conversion it sets IsSaveAsDraftButton, logs 'V' and reloads the same
            // document.
            if (System.Windows.Forms.DialogResult.Yes == SystemClass.GlobalError.Show("ConvToDraft",
                                    "Confirm ConvertToDraft", System.Windows.Forms.MessageBoxButtons.YesNo))
            {
                DataRow r = dsBase.Tables[0].Rows[0];
                if (!objwsBase.wsCheckReferences(SwilConvert.ToInt64(r["FKSeriesID"]), nUID))
                {
                    if (objwsBase.wsConvertToDraft(SwilConvert.ToInt64(r["FKSeriesID"]), nUID))
                    {
                        IsSaveAsDraftButton = true;
                        SaveDataInActLog('V');
                        SetForm(nUID, SwilConvert.ToInt64(r["FKSeriesID"]));
                    }
                }
            }
        }

        public override void BaseCancel()
        {
            // Uses the same confirm-then-reference-check pattern as the draft conversion. A
            // successful cancel logs 'C' and resets to a blank form with SetForm(), instead of
            // reloading the document.
            if (System.Windows.Forms.DialogResult.Yes == SystemClass.GlobalError.Show("WntToCancle",
                    "Confirm Cancel", System.Windows.Forms.MessageBoxButtons.YesNo))
            {
                DataRow r = dsBase.Tables[0].Rows[0];
                {
                    if (!objwsBase.wsCheckReferences(SwilConvert.ToInt64(r["FKSeriesID"]), nUID))
                    {
                        if (objwsBase.wsCancelData(SwilConvert.ToInt64(r["FKSeriesID"]), nUID))
                        {
                            SaveDataInActLog('C');
                            SetForm();
                        }
                    }
                }
            }
        }

        private void BaseOpenVoucher()
        {
            try
            {
                // The voucher form loads its data through its own service object, using this
                // document's series ID and nUID. It is shown only if that load returns rows.
                Dravevo.Account.frmVouchers FrmRead = new Dravevo.Account.frmVouchers(this.Tag, TranAlias, DocumentType);
                FrmRead.objwsBase.wsGetData(SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["FKSeriesID"]), nUID);
                if (FrmRead.dsBase.Tables[0].Rows.Count > 0)
                {
                    FrmRead.nUID = nUID;
                    FrmRead.FKSeriesID = SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["FKSeriesID"]);
                    FrmRead.ShowDialog();
                }
                else
                {
                    SystemClass.GlobalError.Show("VouchNtEx", "Open Voucher", System.Windows.Forms.MessageBoxButtons.OK);
                }
                // Dispose runs on both branches. An exception raised earlier goes to the catch
                // block instead, and Dispose is then not called.
                FrmRead.Dispose();
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmBase_OpenVoucher()");
            }

        }

        public override void BaseRemark()
        {
            // Passes in the current remarks. After the dialog closes, whatever its Remarks
            // property holds is written back to the first Transaction row.
            Dravevo.CommonUI.frmRemarks frmRemarks = new Dravevo.CommonUI.frmRemarks(nUID, FKSeriesID, ((VelveMex.DataSets.dsPurchase)dsBase).Transaction[0].Remarks);
            frmRemarks.ShowDialog(); ((VelveMex.DataSets.dsPurchase)dsBase).Transaction[0].Remarks = frmRemarks.Remarks;
        }

        public override void BasePrintOption()
        {
            frmPrintoptions frmPrintoptions = new frmPrintoptions(IsDotMatrix, PageLength, NoOfCopies, IsThermal);
            // ShowOption returns the dot-matrix choice. The page length, number of copies and
            // thermal flag are read from the dialog after it closes.
            IsDotMatrix = frmPrintoptions.ShowOption();
            PageLength = frmPrintoptions.PageLength;
            NoOfCopies = frmPrintoptions.NoOfCopies;
            IsThermal = frmPrintoptions.IsThermal;
            string[] Value = new string[] { "UseDotMatrix", "PageLength", "NoOfCopies", "IsThermal" };
            object[] Data = { IsDotMatrix.ToString(), PageLength.ToString(), NoOfCopies.ToString(), SwilConvert.ToString(IsThermal) };
            // The four values are stored as strings under TranAlias, each name in Value lining up
            // with the entry at the same position in Data.
            objwsGeneral.wsSetRptParameter(Value, Data, TranAlias, false);
            //if you not exit this form report designer show bug of date value range in print option
            objReport = null;

            frmPrintoptions.Dispose();
        }

        #endregion
    }
}
