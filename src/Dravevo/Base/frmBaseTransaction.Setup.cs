/*
 * Sets up and opens every transaction screen. Load builds the ribbon and an optional User Defined
 * group, then attaches the header, detail and footer controls to this form. It then names an
 * auto-recovery file and opens the first document through SetForm; when a recovery file was given,
 * that file's XML replaces what SetForm read. SetForm resets the per-document state and reads the
 * document through objwsBase while binding is suspended. It then narrows the button flags in a
 * fixed order: defaults, the user's form rights, and, for a stored document, lock, print and
 * status rules. Finally it lets the parts read, fill and post-process the data, and applies the
 * flags to the ribbon.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;
using VelveMex.DataSets;
using wsTrekkerWinServices;
using ZenroLor;
using Dravevo.User_Controls;
using Dravevo.Utilities;

namespace Dravevo.Base
{
    /// <summary>
    /// The state and the start of every transaction screen: the fields the other pieces and the
    /// screens read, the Load that builds the ribbon and the user controls, and SetForm, which
    /// opens a document (nUID &gt; 0) or a new one (nUID = 0) and sets the buttons from the user's
    /// rights on the form (Tag) and from the state of the document.
    /// </summary>
    public partial class frmBaseTransaction : frmBaseC1Form
    {
        #region Declarations

        /// <summary>
        /// The key of the open document; 0 means a new, unsaved one. SetForm assigns it and derives
        /// DevMode from it.
        /// </summary>
        public long nUID;
        public BrironexBindingSource bsBase = new BrironexBindingSource();
        /// <summary>
        /// Add when nUID is 0, View when IsFromViewButton is set, otherwise Edit. SetForm passes it
        /// to every ReadData and PostReadData call.
        /// </summary>
        public SystemClass.General.FormMode DevMode;
        /// <summary>The caption of the form without the "Last Entry No" and status suffixes.</summary>
        public string FormHeading = "";
        public Control FirstControlToFocused;
        public ucFooter ucFooter;
        public ucPreviousInfo ucPreviousInfo;

        public char StockFlag;
        public char DocumentType = 'B';
        public char ExtraFlag;
        public bool PostInAc;
        public bool IsMandatoryRefNo;
        public bool yDraft;
        public bool IsTranVoucher;
        public bool IsAlreadyPurchased;
        public bool ShowProductDetail;
        public bool ShowExitMsg = true;
        public bool SaveBeforePrint;
        public bool IsUnSavePrint;
        public bool IsSaveButtonClick;
        public bool IsFromTranLog;
        public bool IsFromCopyToNew;
        /// <summary>The touch-screen layout of the sales screens (set before CreateControls).</summary>
        public bool IsTouchScreen;
        /// <summary>
        /// Whether a change to a locked or printed document is written to the tran log; a screen
        /// whose documents are not logged turns it off.
        /// </summary>
        public bool ReqTranLog = true;
        public long SearchProductID;
        public long SearchLotID;
        public DateTime LastEntryDate = DateTime.Now;
        /// <summary>
        /// The auto recovery file of this form (written by tmBase every minute). A caller that
        /// recovers a file sets its name before Load; Load makes it a path in the backup folder.
        /// </summary>
        public string RecoverFileName = "";
        public string StatusbarDefaultMsg = "";
        public string UserDefinedDetailFormID = "";
        /// <summary>The user's rights on this form (its row of gbldsRights).</summary>
        public DataRow drRights;

        public frmDynamicpopUp objDynamic;
        public frmDynamicpopUp objDynamicDetail;
        public VelveMex.DataSets.dsMessage dsMessages;
        private frmDetailGridmsg frmMsg;

        public Report objReport;
        public Report objShelfReport;
        /// <summary>
        /// Copied from the global flag once, when the form is constructed, so a later change of the
        /// global does not reach an already open form.
        /// </summary>
        public bool IsDotMatrix = SystemClass.General.gblboolDotMatrixPrinter;
        public bool IsThermal;
        public short PageLength;
        public short NoOfCopies = 1;
        private dsShelfDetail dsShelfDetail;
        private drDetail[] drShelfWiseData;
        private bool ShelfPrintIsDotMatrix;
        private short ShelPrintNoOfCopies;
        private short ShelfPrintPageLength;
        private string ShelfPrintFileName = "";

        public frmShippingDetail objShippingDetail;
        public frmPaymentMode objPaymentDetails;
        public frmTaxDetails objTaxDetails;
        public frmPromotionDetail objPromotionDetails;
        public frmBillingHead objBillingHead;
        public frmAdjustments objAdjustments;

        //Tran log of a locked or printed document that is changed
        private bool IsTranLog;
        /// <summary>
        /// The whole dsBase as XML, taken in SetForm just after the document is read, only when
        /// IsTranLog ends up true; it is cleared for each document.
        /// </summary>
        private string TranLogXML = "";
        /// <summary>
        /// The header's FKUserID at read time, or 0 when the table has no such column.
        /// </summary>
        private long pFKUserID;
        /// <summary>
        /// The header's DATE_MODIFIED at read time, or the time of reading when the table has no
        /// such column.
        /// </summary>
        private DateTime pDATE_MODIFIED;

        //Home Tab, Details group
        public BrironexRibbonButton rbtnShippingDetails;
        public BrironexRibbonButton rbtnPaymentDetails;
        public BrironexRibbonButton rbtnTaxDetails;
        public BrironexRibbonButton rbtnPromotionDetails;
        public BrironexRibbonButton rbtnApplyPromotion;
        public BrironexRibbonButton rbtnBillingHead;
        public BrironexRibbonButton rbtnClearChallan;
        public BrironexRibbonButton rbtnClearOrder;
        public BrironexRibbonButton rbtnRcptEntry;
        public BrironexRibbonButton rbtnbAdjustReturn;

        //References Tab
        public BrironexRibbonButton rbtnRateList;
        public BrironexRibbonButton rbtnProductInfo;
        public BrironexRibbonButton rbtnProductSearch;
        public BrironexRibbonButton rbtnGenericSearch;
        public BrironexRibbonButton rbtnOpenVoucher;
        public BrironexRibbonButton rbtnResetOrderReferences;

        private bool varIsFromViewButton;
        /// <summary>
        /// These defaults matter only before the first SetForm: SetDefaultButtons sets all ten
        /// button flags again for each document.
        /// </summary>
        private bool varIsNew = true;
        private bool varIsSave = true;
        private bool varIsSaveAsDraft = true;
        private bool varIsDelete = true;
        private bool varIsCancel = true;
        private bool varIsRecall = true;
        private bool varIsConvertToDraft = true;
        private bool varIsBrowse = true;
        private bool varIsOpenVoucher = true;
        private bool varIsPrint = true;

        #endregion Declarations

        #region Properties

        /// <summary>Opened to look at a document (from a list or a report): nothing can be changed.</summary>
        public bool IsFromViewButton
        {
            get { return varIsFromViewButton; }
            set { varIsFromViewButton = value; }
        }
        /// <summary>
        /// The button flags reach the ribbon only through SetButtons. SetForm calls it after the
        /// parts' ReadData but before PostReadData, so a flag changed in ReadData shows at once,
        /// while one changed in PostReadData waits for the next SetButtons call.
        /// </summary>
        public bool IsNewButton
        {
            get { return varIsNew; }
            set { varIsNew = value; }
        }
        public bool IsSaveButton
        {
            get { return varIsSave; }
            set { varIsSave = value; }
        }
        public bool IsSaveAsDraftButton
        {
            get { return varIsSaveAsDraft; }
            set { varIsSaveAsDraft = value; }
        }
        public bool IsDeleteButton
        {
            get { return varIsDelete; }
            set { varIsDelete = value; }
        }
        public bool IsCancelButton
        {
            get { return varIsCancel; }
            set { varIsCancel = value; }
        }
        public bool IsRecallButton
        {
            get { return varIsRecall; }
            set { varIsRecall = value; }
        }
        public bool IsConvertToDraftButton
        {
            get { return varIsConvertToDraft; }
            set { varIsConvertToDraft = value; }
        }
        public bool IsBrowseButton
        {
            get { return varIsBrowse; }
            set { varIsBrowse = value; }
        }
        public bool IsOpenVoucherButton
        {
            get { return varIsOpenVoucher; }
            set { varIsOpenVoucher = value; }
        }
        public bool IsPrintButton
        {
            get { return varIsPrint; }
            set { varIsPrint = value; }
        }

        #endregion Properties

        #region Constructor and Load

        public frmBaseTransaction()
        {
            InitializeComponent();
            // objwsGeneral serves Load (the ribbon layout lookup) and SetUserEditRights (the
            // series lock lookup), so it must exist before Load runs.
            objwsGeneral = new wsGeneralService();
            objwsLog = new wsLog();
            objSendRALBETO = new wsSendRalbeto();
        }

        /// <summary>
        /// Two separate try blocks let SetScheduleTran run even when the main setup throws; both
        /// report errors through GlobalError.ErrorHandling rather than letting them escape Load.
        /// </summary>
        private void frmBaseTransaction_Load(object sender, EventArgs e)
        {
            try
            {
                RateInclusiveTax = SystemClass.General.gblboolRateInclusiveTax;
                // The ribbon is built before SetForm below, which enables and disables its
                // buttons.
                CreateRibbonTabs();
                // The User Defined group is built only when a user defined form is set for this
                // form (read by GetRibbonLayout); rbtnUserDefined otherwise stays null.
                if (SwilConvert.ToString(UserDefinedFormID) != "")
                {
                    rbtnUserDefined = new BrironexRibbonButton("rbtnUserDefined", "User Defined", "Ctrl+Alt+U", "User Defined(<i><u>Ctrl+Alt+U</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
                    rbtnUserDefined.LargeImage = global::Dravevo.Properties.Resources.Ctrl_Alt_U;
                    rbtnUserDefined.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Alt_U;
                    rbtnUserDefined.Click += new EventHandler(this.rbtnUserDefined_Click);
                    rgbUserDefined = new BrironexRibbonGroup();
                    rgbUserDefined.Name = "rgbUserDefined";
                    rgbUserDefined.Items.Add(rbtnUserDefined);
                    rtabHome.Groups.Add(rgbUserDefined);
                }
                // The layout entry "UserDefinedDetailForm" for this form's Name; an empty result
                // leaves UserDefinedDetailFormID empty.
                UserDefinedDetailFormID = objwsGeneral.wsGetRibbonLayout(this.Name, "UserDefinedDetailForm");
                // The browse-series button may not exist on every screen; when it does, it is
                // given this form's TranAlias.
                if (rbtnBrowseSeries != null)
                {
                    rbtnBrowseSeries.TranAlias = TranAlias;
                }
                SetStatusBarDefaultMsg();

                // The header, detail and footer that CreateControls built are set up on this form.
                if (ucHeader != null)
                {
                    // ParentTran is set before each part's SetFormLoad, so the part can already
                    // reach this form while it sets itself up.
                    ucHeader.ParentTran = this;
                    ucHeader.SetFormLoad();
                }
                if (ucDetail != null)
                {
                    ucDetail.ParentTran = this;
                    ucDetail.SetFormLoad();
                }
                if (ucFooter != null)
                {
                    ucFooter.ParentTran = this;
                    ucFooter.SetFormLoad();
                }
                // The screen's own SetFormLoad runs after its header, detail and footer have set
                // themselves up.
                SetFormLoad();
                this.Text = UIGeneral.GetLangCaptions(this.Text);
                // The caption is stored after translation, because SetForm puts FormHeading back
                // at every document before it adds " (Cancelled)" or " (Drafted)".
                FormHeading = this.Text;

                //Recovery file: a new name for this form, or the one given to recover
                bool IsRecover = RecoverFileName != "";
                // A name set by the caller is kept, and only the folder is added to it below.
                if (!IsRecover)
                {
                    // '/', ':' and '.' become spaces, the caption is padded to 30 characters, and
                    // the unpadded hour, minute, second and millisecond are appended. Example:
                    // "Sales Invoice" at 14:05:07.042 gives the caption plus 17 spaces, then
                    // "14"+"5"+"7"+"42" = 36 characters.
                    RecoverFileName = this.Text.Replace("/", " ").Replace(":", " ").Replace(".", " ").PadRight(30, ' ')
                        + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString()
                        + DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString();
                    // The name is cut to 40 characters. A 35-character caption gets no padding and
                    // keeps only the first 5 digits of the time.
                    RecoverFileName = RecoverFileName.Substring(0, Math.Min(RecoverFileName.Length, 40));
                }
                // Path.Combine returns its second argument unchanged when that argument is already
                // rooted, so a caller-supplied full path is kept.
                RecoverFileName = Path.Combine(SystemClass.General.Backupdir, RecoverFileName);

                // The screens' own controls beyond the header, detail and footer (a replacement note's return
                // grid, a job work's issue grid) are set up before the first document is read, which reads them.
                PostSetFormLoad();
                // Opens the document and series the caller set in nUID and FKSeriesID before Load;
                // 0 opens a new document.
                SetForm(nUID, FKSeriesID);

                // The recovery data is applied after SetForm, so the buttons, rights and series
                // come from the stored (or new) document. Only the data set's contents are
                // replaced by the file. A missing file leaves SetForm's document as it is.
                if (IsRecover && File.Exists(RecoverFileName))
                {
                    bsBase.SuspendBinding();
                    // The rows SetForm read are cleared first, so the file's rows are not merged
                    // into them. Binding stays suspended until the whole file is in.
                    dsBase.Clear();
                    dsBase.ReadXml(RecoverFileName, XmlReadMode.ReadSchema);
                    bsBase.ResumeBinding();
                    // Totals and controls are rebuilt from the recovered rows, since SetForm
                    // filled them from the data the file replaced.
                    SetTotalForGrid();
                    FillDataInControls();
                }
                SetSearchCondition();
                // The auto-recovery timer is enabled only as the last step of a setup that did not
                // throw.
                tmBase.Enabled = true;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmBaseTransaction_Load");
            }
            try
            {
                // Runs even after a failed setup, in its own try.
                SetScheduleTran();
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmBaseTransaction_SetScheduleTran");
            }
        }

        #endregion Constructor and Load

        #region SetForm

        /// <summary>
        /// A new document in the form's last series.
        /// </summary>
        public void SetForm()
        {
            // Series 0 is passed as well, so when FKSeriesID was not 0, SetForm also drops the
            // cached objReport.
            SetForm(0, 0);
        }

        /// <summary>
        /// Opens document recID of series recSeriesID, or a new document when recID is 0: reads it
        /// through objwsBase, lets the header, detail, footer and the screen read it, and sets the
        /// buttons.
        /// </summary>
        public void SetForm(long recID, long recSeriesID)
        {
            // A form being disposed is not reloaded.
            if (IsDisposing)
            {
                return;
            }
            // Example: moving from series 3 to series 5 clears objReport, so the next print loads
            // series 5's format. Opening another document of series 3 keeps the cached report.
            if (FKSeriesID != recSeriesID)
            {
                //print format belongs to the series
                objReport = null;
            }
            nUID = recID;
            FKSeriesID = recSeriesID;
            // The per-document state is cleared before the read, so nothing from the previous
            // document carries over. SetUserEditRights may set IsTranLog again below.
            IsTranLog = false;
            TranLogXML = "";
            objDynamic = null;
            // A new document can never be opened view-only, whatever the caller set.
            if (nUID == 0)
            {
                IsFromViewButton = false;
            }
            DevMode = nUID == 0 ? SystemClass.General.FormMode.Add : (IsFromViewButton ? SystemClass.General.FormMode.View : SystemClass.General.FormMode.Edit);
            // Drops any suffix that the previous document's status added to the caption.
            this.Text = FormHeading;

            // Binding stays suspended while the web service replaces dsBase and the parts read it,
            // so bound controls never show a half-loaded document.
            bsBase.SuspendBinding();
            // ExtraFlag is given to the service before wsGetData, which reads with it.
            objwsBase.wsSetExtraFlag(ExtraFlag);
            objwsBase.wsGetData(FKSeriesID, nUID);

            // Each step after the defaults can only turn flags off (the lock button's visibility
            // aside), so a right missing at any step stays off. The status rules run only for a
            // stored document, since they read its header row.
            SetDefaultButtons();
            SetUserRights();
            if (nUID > 0)
            {
                SetUserEditRights();
            }
            // A screen with ReqTranLog false takes no snapshot, even when the user's lock rights
            // would allow a logged change.
            IsTranLog = IsTranLog && ReqTranLog;
            if (IsFromViewButton)
            {
                // View mode turns off every action that changes the document; New, Browse, Print,
                // Recall and Open Voucher keep the values the rights gave them.
                IsSaveButton = IsSaveAsDraftButton = IsDeleteButton = IsConvertToDraftButton = IsCancelButton = false;
            }

            // The parts read in a fixed order (header, detail, footer), then the screen itself,
            // all before binding resumes.
            if (ucHeader != null)
            {
                ucHeader.ReadData(DevMode);
            }
            if (ucDetail != null)
            {
                ucDetail.ReadData(DevMode);
            }
            if (ucFooter != null)
            {
                ucFooter.ReadData(DevMode);
            }
            ReadData(DevMode);
            bsBase.ResumeBinding();
            // Mono's ResumeBinding, unlike .NET's, does not give the shown bound controls the document just read: each is given
            // it here, its own change not pulled back as it is given (as in .NET; an empty amount would not parse back).
            foreach (Binding b in bsBase.CurrencyManager.Bindings) if (b.Control.Visible) { DataSourceUpdateMode m = b.DataSourceUpdateMode; b.DataSourceUpdateMode = DataSourceUpdateMode.Never; b.ReadValue(); b.DataSourceUpdateMode = m; }
            // Applied after ReadData, so flags that the parts or the screen changed while reading
            // reach the ribbon.
            SetButtons();

            // The snapshot is taken before FillDataInControls and PostReadData, and only when a
            // header row exists. GetXml includes every table of dsBase, not just the header.
            if (IsTranLog && dsBase.Tables.Count > 0 && dsBase.Tables[0].Rows.Count > 0)
            {
                //the document as it was before the change, for the tran log
                DataRow drHeader = dsBase.Tables[0].Rows[0];
                TranLogXML = dsBase.GetXml();
                pFKUserID = dsBase.Tables[0].Columns.Contains("FKUserID") ? SwilConvert.ToInt64(drHeader["FKUserID"]) : 0;
                pDATE_MODIFIED = dsBase.Tables[0].Columns.Contains("DATE_MODIFIED") ? SwilConvert.ToDateTime(drHeader["DATE_MODIFIED"]) : DateTime.Now;
            }

            // Controls are filled first, then each part and the screen get PostReadData, in the
            // same order as ReadData.
            FillDataInControls();
            if (ucHeader != null)
            {
                ucHeader.PostReadData(DevMode);
            }
            if (ucDetail != null)
            {
                ucDetail.PostReadData(DevMode);
            }
            if (ucFooter != null)
            {
                ucFooter.PostReadData(DevMode);
            }
            PostReadData(DevMode);
            // Shows StatusbarDefaultMsg, which Load fills through SetStatusBarDefaultMsg before
            // its first SetForm call.
            tslStatus.Text = StatusbarDefaultMsg;
        }

        /// <summary>
        /// The buttons a new document (nUID = 0) or a stored one starts with, before the user's
        /// rights are applied.
        /// </summary>
        private void SetDefaultButtons()
        {
            // All ten flags are set on every call, so restrictions from the previous document
            // never carry over.
            IsNewButton = true;
            IsSaveButton = true;
            IsSaveAsDraftButton = true;
            IsBrowseButton = true;
            IsPrintButton = true;
            if (nUID == 0)
            {
                // A new document has nothing stored to delete, convert, cancel, recall or show a
                // voucher for.
                IsDeleteButton = false;
                IsConvertToDraftButton = false;
                IsCancelButton = false;
                IsRecallButton = false;
                IsOpenVoucherButton = false;
            }
            else
            {
                IsDeleteButton = true;
                IsConvertToDraftButton = true;
                IsCancelButton = true;
                IsRecallButton = true;
                IsOpenVoucherButton = true;
            }
            if (rbtnLock != null)
            {
                // Hidden for every document; SetUserEditRights shows it again only for TrnStatus
                // "L".
                rbtnLock.Visible = false;
            }
        }

        /// <summary>
        /// The user's rights on this form (gbldsRights row of Tag): add for a new document, edit
        /// for a stored one, delete, print and browse.
        /// </summary>
        private void SetUserRights()
        {
            try
            {
                // The rights table is searched by its primary key, using the form's Tag converted
                // to a number. Find throws when the table has no primary key, which lands in the
                // catch below.
                drRights = SystemClass.General.gbldsRights.Tables[0].Rows.Find(SwilConvert.ToInt64(this.Tag));
                if (drRights != null)
                {
                    bool RightAdd = SwilConvert.ToBoolean(drRights["RightAdd"]);
                    bool RightEdit = SwilConvert.ToBoolean(drRights["RightEdit"]);
                    bool RightDelete = SwilConvert.ToBoolean(drRights["RightDelete"]);
                    IsNewButton = IsNewButton && RightAdd;
                    // Example: a user with RightAdd but no RightEdit can save a new document (nUID
                    // 0) but not a stored one (nUID 5). Draft saving follows the same rule.
                    IsSaveButton = IsSaveButton && ((RightAdd && nUID == 0) || (RightEdit && nUID > 0));
                    IsSaveAsDraftButton = IsSaveAsDraftButton && ((RightAdd && nUID == 0) || (RightEdit && nUID > 0));
                    IsDeleteButton = IsDeleteButton && RightDelete;
                    // Convert To Draft needs both delete rights; Recall needs both edit rights.
                    IsConvertToDraftButton = IsConvertToDraftButton && RightDelete && SwilConvert.ToBoolean(drRights["RightLockDelete"]);
                    IsRecallButton = IsRecallButton && RightEdit && SwilConvert.ToBoolean(drRights["RightLockEdit"]);
                    IsCancelButton = IsCancelButton && RightAdd;
                    // Browsing is also off when the form is shown modally.
                    IsBrowseButton = IsBrowseButton && !this.Modal && SwilConvert.ToBoolean(drRights["RightBrowse"]);
                    IsPrintButton = IsPrintButton && SwilConvert.ToBoolean(drRights["RightPrint"]);
                }
                else
                {
                    // Without a rights row for this form, every action except Browse is turned
                    // off.
                    IsNewButton = IsSaveButton = IsSaveAsDraftButton = IsDeleteButton = IsConvertToDraftButton = IsRecallButton = IsCancelButton = IsPrintButton = false;
                }
            }
            catch
            {
                // Any failure while reading rights turns off the changing and printing actions;
                // New, Recall and Browse keep the values they had at that point.
                IsSaveButton = IsSaveAsDraftButton = IsDeleteButton = IsConvertToDraftButton = IsCancelButton = IsPrintButton = false;
            }
            // Applies the flags at once; SetForm applies them again after the parts have read.
            SetButtons();
        }

        /// <summary>
        /// A stored document: a locked series entry or a printed document is changed only with the
        /// lock rights (and then written to the tran log); a cancelled one is only viewed; a locked
        /// one (TrnStatus L) shows the lock button; a draft shows (Drafted).
        /// </summary>
        private void SetUserEditRights()
        {
            try
            {
                // Without a rights row or a header row, the flags stay as SetUserRights left them.
                if (drRights == null || dsBase == null || dsBase.Tables.Count == 0 || dsBase.Tables[0].Rows.Count == 0)
                {
                    return;
                }
                DataRow drHeader = dsBase.Tables[0].Rows[0];
                // Only tables with a PRINT_COUNT column get the series-lock and printed-document
                // rules.
                if (dsBase.Tables[0].Columns.Contains("PRINT_COUNT"))
                {
                    if (dsBase.Tables[0].Columns.Contains("FKSeriesID") && dsBase.Tables[0].Columns.Contains("EntryNo"))
                    {
                        // The service is asked whether the series is locked for the header's
                        // series and EntryDate; only the first returned row's IsLocked counts.
                        DataTable dtDeleteRight = objwsGeneral.wsGetDeleteRight(SwilConvert.ToInt64(drHeader["FKSeriesID"]), SwilConvert.ToDateTime(drHeader["EntryDate"]));
                        if (dtDeleteRight != null && dtDeleteRight.Rows.Count > 0 && SwilConvert.ToBoolean(dtDeleteRight.Rows[0]["IsLocked"]))
                        {
                            // In a locked series, each right is handled on its own. Full delete
                            // rights allow a logged delete, otherwise delete and convert are off;
                            // full edit rights allow a logged save, otherwise save is off.
                            if (SwilConvert.ToBoolean(drRights["RightDelete"]) && SwilConvert.ToBoolean(drRights["RightLockDelete"]))
                            {
                                IsTranLog = true;
                            }
                            else
                            {
                                IsConvertToDraftButton = IsDeleteButton = false;
                            }
                            if (SwilConvert.ToBoolean(drRights["RightEdit"]) && SwilConvert.ToBoolean(drRights["RightLockEdit"]))
                            {
                                IsTranLog = true;
                            }
                            else
                            {
                                IsSaveButton = false;
                            }
                        }
                    }
                    // Example: a document printed once (PRINT_COUNT 1), for a user with RightEdit
                    // but not RightLockEdit, loses Save, Cancel and Recall. Its delete actions
                    // depend on RightLockDelete.
                    if (SwilConvert.ToInt32(drHeader["PRINT_COUNT"]) > 0)
                    {
                        if (SwilConvert.ToBoolean(drRights["RightEdit"]) && SwilConvert.ToBoolean(drRights["RightLockEdit"]))
                        {
                            IsTranLog = true;
                        }
                        else
                        {
                            IsSaveButton = IsCancelButton = IsRecallButton = false;
                        }
                        if (SwilConvert.ToBoolean(drRights["RightDelete"]) && SwilConvert.ToBoolean(drRights["RightLockDelete"]))
                        {
                            IsTranLog = true;
                        }
                        else
                        {
                            IsDeleteButton = IsConvertToDraftButton = false;
                        }
                        // Reprinting a printed document needs both RightPrint and RightLockPrint,
                        // on top of what earlier steps left.
                        IsPrintButton = IsPrintButton && SwilConvert.ToBoolean(drRights["RightPrint"]) && SwilConvert.ToBoolean(drRights["RightLockPrint"]);
                    }
                }
                // The status rules need a DraftMode column; TrnStatus is optional and counts as ""
                // when missing.
                if (dsBase.Tables[0].Columns.Contains("DraftMode"))
                {
                    string TrnStatus = dsBase.Tables[0].Columns.Contains("TrnStatus") ? SwilConvert.ToString(drHeader["TrnStatus"]).Trim() : "";
                    if (TrnStatus == "C")
                    {
                        this.Text = FormHeading + " (Cancelled)";
                        // A cancelled document keeps only New, Browse and Recall, and never gets
                        // the draft handling below.
                        IsPrintButton = IsDeleteButton = IsSaveButton = IsSaveAsDraftButton = IsConvertToDraftButton = IsCancelButton = IsOpenVoucherButton = false;
                    }
                    else
                    {
                        if (TrnStatus == "L")
                        {
                            if (rbtnLock != null)
                            {
                                rbtnLock.Visible = true;
                                // The tooltip shows the header's StatusMessage, or nothing when
                                // that column is missing.
                                rbtnLock.ToolTip = dsBase.Tables[0].Columns.Contains("StatusMessage") ? SwilConvert.ToString(drHeader["StatusMessage"]) : "";
                            }
                            IsSaveButton = IsSaveAsDraftButton = IsDeleteButton = false;
                        }
                        bool IsDraft = SwilConvert.ToBoolean(drHeader["DraftMode"]);
                        // Draft saving stays only for drafts. A stored document that is not a
                        // draft loses it, which makes SetButtons offer "Convert To Draft" instead.
                        IsSaveAsDraftButton = IsSaveAsDraftButton && IsDraft;
                        if (IsDraft)
                        {
                            this.Text = FormHeading + " (Drafted)";
                            // A draft has no voucher to open, nothing to convert, and cannot be
                            // cancelled.
                            IsOpenVoucherButton = IsConvertToDraftButton = IsCancelButton = false;
                        }
                    }
                }
            }
            catch
            {
                // A failure here turns off only Save, Delete and Print; the other flags keep their
                // values.
                IsSaveButton = IsDeleteButton = IsPrintButton = false;
            }
        }

        /// <summary>
        /// Puts the button flags on the ribbon: a stored document that is no draft offers "Convert
        /// To Draft" (BaseDraft reads the caption), any other "Draft".
        /// </summary>
        private void SetButtons()
        {
            if (rbtnNew == null)
            {
                //ribbon not built yet (before Load)
                return;
            }
            rbtnNew.Enabled = IsNewButton;
            rbtnSave.Enabled = IsSaveButton;
            rbtnDelete.Enabled = IsDeleteButton;
            rbtnCancel.Enabled = IsCancelButton;
            rbtnPrint.Enabled = IsPrintButton;
            if (rbtnPreview != null)
            {
                rbtnPreview.Enabled = IsPrintButton;
            }
            // Example: a stored non-draft document with ConvertToDraft still allowed shows an
            // enabled "Convert To Draft". A stored draft, or a new document, shows "Draft",
            // enabled only by IsSaveAsDraftButton.
            bool IsConvert = nUID > 0 && IsConvertToDraftButton && !IsSaveAsDraftButton;
            rbtnDraft.Text = IsConvert ? "Convert To Draft" : "Draft";
            rbtnDraft.Enabled = IsConvert || IsSaveAsDraftButton;
            if (rbtnOpenVoucher != null)
            {
                rbtnOpenVoucher.Enabled = IsOpenVoucherButton;
            }
            if (rgbBrowse != null)
            {
                // Every item in the Browse group follows the single browse flag.
                foreach (C1.Win.C1Ribbon.RibbonItem item in rgbBrowse.Items)
                {
                    item.Enabled = IsBrowseButton;
                }
            }
        }

        #endregion SetForm

        #region Ribbon Buttons

        /// <summary>
        /// Home tab: the standard buttons, then the Details group (shipping, payment, tax,
        /// promotion, billing heads, challan/order/receipt/return references).
        /// </summary>
        public override void CreateHomeButtons()
        {
            // The base class's standard buttons are created first; the Details group is then added
            // to the Home tab after the groups already on it.
            base.CreateHomeButtons();

            this.rbtnShippingDetails = new BrironexRibbonButton("rbtnShippingDetails", "Shipping Details", "Ctrl+E", "Shipping Details (<i><u>Ctrl+E</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText, global::Dravevo.Properties.Resources.ShippingDetails, global::Dravevo.Properties.Resources.ShippingDetails);
            this.rbtnShippingDetails.Click += new EventHandler(this.rbtnShippingDetails_Click);
            this.rbtnPaymentDetails = new BrironexRibbonButton("rbtnPaymentDetails", "Payment Details", "Ctrl+Y", "Payment Details (<i><u>Ctrl+Y</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText, global::Dravevo.Properties.Resources.PaymentDetails, global::Dravevo.Properties.Resources.PaymentDetails);
            this.rbtnPaymentDetails.Click += new EventHandler(this.rbtnPaymentDetails_Click);
            this.rbtnTaxDetails = new BrironexRibbonButton("rbtnTaxDetails", "Tax Details", "Ctrl+T", "Tax Details (<i><u>Ctrl+T</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText, global::Dravevo.Properties.Resources.TaxDetails, global::Dravevo.Properties.Resources.TaxDetails);
            this.rbtnTaxDetails.Click += new EventHandler(this.rbtnTaxDetails_Click);
            this.rbtnPromotionDetails = new BrironexRibbonButton("rbtnPromotionDetails", "Promotion Details", "Ctrl+G", "Promotion Details (<i><u>Ctrl+G</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText, global::Dravevo.Properties.Resources.PromotionDetails, global::Dravevo.Properties.Resources.PromotionDetails);
            this.rbtnPromotionDetails.Click += new EventHandler(this.rbtnbPromotionDetails_Click);
            this.rbtnApplyPromotion = new BrironexRibbonButton("rbtnApplyPromotion", "Apply Promotion", "Ctrl+N", "Apply Promotion (<i><u>Ctrl+N</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText, global::Dravevo.Properties.Resources.ApplyPromotion, global::Dravevo.Properties.Resources.ApplyPromotion);
            this.rbtnApplyPromotion.Click += new EventHandler(this.rbtnApplyPromotion_Click);
            this.rbtnBillingHead = new BrironexRibbonButton("rbtnBillingHead", "Add/Less", "Ctrl+L", "Billing Heads, Add/Less (<i><u>Ctrl+L</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText, global::Dravevo.Properties.Resources.addless, global::Dravevo.Properties.Resources.addless);
            this.rbtnBillingHead.Click += new EventHandler(this.rbtnBillingHead_Click);
            this.rbtnClearChallan = new BrironexRibbonButton("rbtnClearChallan", "Clear Challan", "Ctrl+K", "Clear Challan (<i><u>Ctrl+K</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText, global::Dravevo.Properties.Resources.ClearChallan, global::Dravevo.Properties.Resources.ClearChallan);
            this.rbtnClearChallan.Click += new EventHandler(this.rbtnClearChallan_Click);
            this.rbtnClearOrder = new BrironexRibbonButton("rbtnClearOrder", "Clear Order", "Ctrl+O", "Clear Order (<i><u>Ctrl+O</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText, global::Dravevo.Properties.Resources.ClearOrder, global::Dravevo.Properties.Resources.ClearOrder);
            this.rbtnClearOrder.Click += new EventHandler(this.rbtnClearOrder_Click);
            this.rbtnRcptEntry = new BrironexRibbonButton("rbtnRcptEntry", "Receipt Entry", "Ctrl+R", "Receipt Entry (<i><u>Ctrl+R</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText, global::Dravevo.Properties.Resources.ReceiptEntry, global::Dravevo.Properties.Resources.ReceiptEntry);
            this.rbtnRcptEntry.Click += new EventHandler(this.rbtnRcptEntry_Click);
            this.rbtnbAdjustReturn = new BrironexRibbonButton("rbtnbAdjustReturn", "Adjust Return", "F5", "Adjust Return (<i><u>F5</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText, global::Dravevo.Properties.Resources.ClearAdjustments, global::Dravevo.Properties.Resources.ClearAdjustments);
            this.rbtnbAdjustReturn.Click += new EventHandler(this.rbtnbAdjustReturn_Click);

            // The buttons appear in the group in the order they are added below.
            this.rgbDetails = new BrironexRibbonGroup("rgbDetails", "Details");
            this.rgbDetails.Items.Add(this.rbtnShippingDetails);
            this.rgbDetails.Items.Add(this.rbtnPaymentDetails);
            this.rgbDetails.Items.Add(this.rbtnTaxDetails);
            this.rgbDetails.Items.Add(this.rbtnPromotionDetails);
            this.rgbDetails.Items.Add(this.rbtnApplyPromotion);
            this.rgbDetails.Items.Add(this.rbtnBillingHead);
            this.rgbDetails.Items.Add(this.rbtnClearChallan);
            this.rgbDetails.Items.Add(this.rbtnClearOrder);
            this.rgbDetails.Items.Add(this.rbtnRcptEntry);
            this.rgbDetails.Items.Add(this.rbtnbAdjustReturn);
            this.rtabHome.Groups.Add(this.rgbDetails);
        }

        /// <summary>
        /// References tab: rate list, product information and search, generic search, the voucher
        /// of the document, and resetting order references.
        /// </summary>
        public override void CreateReferenceButtons()
        {
            // The base class's reference buttons come first; the References group is added after
            // them.
            base.CreateReferenceButtons();

            this.rbtnRateList = new BrironexRibbonButton("rbtnRateList", "Rate List", "Ctrl+U", "Rate List (<i><u>Ctrl+U</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText, global::Dravevo.Properties.Resources.RateList, global::Dravevo.Properties.Resources.RateList);
            this.rbtnRateList.Click += new EventHandler(this.rbtnRateList_Click);
            this.rbtnProductInfo = new BrironexRibbonButton("rbtnProductInfo", "Product Info", "Ctrl+F3", "Product Information (<i><u>Ctrl+F3</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText, global::Dravevo.Properties.Resources.ProductInformation, global::Dravevo.Properties.Resources.ProductInformation);
            this.rbtnProductInfo.Click += new EventHandler(this.rbtnProductInfo_Click);
            this.rbtnProductSearch = new BrironexRibbonButton("rbtnProductSearch", "Product Search", "Ctrl+P", "Product Search (<i><u>Ctrl+P</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText, global::Dravevo.Properties.Resources.ProductSearch, global::Dravevo.Properties.Resources.ProductSearch);
            this.rbtnProductSearch.Click += new EventHandler(this.rbtnProductSearch_Click);
            this.rbtnGenericSearch = new BrironexRibbonButton("rbtnGenericSearch", "Generic Search", "Ctrl+Alt+F6", "Generic Search (<i><u>Ctrl+Alt+F6</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText, global::Dravevo.Properties.Resources.GenericSearch, global::Dravevo.Properties.Resources.GenericSearch);
            this.rbtnGenericSearch.Click += new EventHandler(this.rbtnGenericSearch_Click);
            this.rbtnOpenVoucher = new BrironexRibbonButton("rbtnOpenVoucher", "Open Voucher", "Alt+U", "Open Voucher (<i><u>Alt+U</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText, global::Dravevo.Properties.Resources.OpenVoucher, global::Dravevo.Properties.Resources.OpenVoucher);
            this.rbtnOpenVoucher.Click += new EventHandler(this.rbtnOpenVoucher_Click);
            this.rbtnResetOrderReferences = new BrironexRibbonButton("rbtnResetOrderReferences", "Reset Order Ref.", "Ctrl+Alt+O", "Reset Order References (<i><u>Ctrl+Alt+O</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText, global::Dravevo.Properties.Resources.CtrlAltO, global::Dravevo.Properties.Resources.CtrlAltO);
            this.rbtnResetOrderReferences.Click += new EventHandler(this.rbtnResetOrderReferences_Click);
            //offered by the screens that take orders into the document
            this.rbtnResetOrderReferences.Visible = false;

            this.rgbReferences = new BrironexRibbonGroup("rgbReferences", "References");
            this.rgbReferences.Items.Add(this.rbtnRateList);
            this.rgbReferences.Items.Add(this.rbtnProductInfo);
            this.rgbReferences.Items.Add(this.rbtnProductSearch);
            this.rgbReferences.Items.Add(this.rbtnGenericSearch);
            this.rgbReferences.Items.Add(this.rbtnOpenVoucher);
            this.rgbReferences.Items.Add(this.rbtnResetOrderReferences);
            this.rtabRefrences.Groups.Add(this.rgbReferences);
        }

        /// <summary>
        /// Each Details click handler only forwards to its Show method, using fixed arguments for a
        /// ribbon click.
        /// </summary>
        private void rbtnShippingDetails_Click(object sender, EventArgs e)
        {
            ShowShippingDetails(true, false);
        }

        private void rbtnPaymentDetails_Click(object sender, EventArgs e)
        {
            ShowPaymentDetails(true, false);
        }

        private void rbtnTaxDetails_Click(object sender, EventArgs e)
        {
            ShowTaxDetails(true);
        }

        #endregion Ribbon Buttons
    }
}
