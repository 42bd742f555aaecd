/*
 * Base window for data-entry forms. The toolbar, the right-click menu and Alt-key shortcuts all
 * lead into private Base* actions, and those call virtual hooks (ValidData, SaveData, ReadData,
 * DeleteData and the rest) that derived forms override. SetForm is the central state switch: it
 * either loads the record named by nUID and FKSeriesID or clears to a new entry, applies user
 * rights and record status, and then lets SetControls turn the resulting flags into toolbar
 * visibility. dsBase holds the record being edited. A one-minute timer writes it to an XML backup,
 * and Load can read a recovery file or a copy-to-new dataset back into it. After a save, delete,
 * cancel or draft, the code writes remarks, the activity log, the recent-document list and the
 * last-used series, then usually resets to a blank entry with SetForm(0, 0).
 */
using System;
using GeneralClass;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using C1.Win.C1TrueDBGrid;
using System.Data.SqlClient;

using Dravevo.Custom_Controls;
using Dravevo.Utilities;
using Dravevo.CommonUI;
using Dravevo.Inventory;
using SystemClass;


using VelveMex;
using ZenroLor;
using wsTrekkerWinServices;
using System.Xml;
using Report = Dravevo.Report;
using BrironexComboBox = ZenroLor.BrironexComboBox;


namespace Dravevo
{
    public partial class FrmBase : Dravevo.Custom_Controls.BrironexForm
    {
        #region "Declaration"

        private  ToolStripSeparator tssSave;
        private  ToolStripButton tsbUndo;
        private  ToolStripSeparator tssUndo;
        public   ToolStripButton tsbDelete;
        private  ToolStripSeparator tssBrowse;
        private  ToolStripSeparator tssFind;
        private  ToolStripButton tsbHelp;
        private  ToolStripSeparator tssHelp;
        private  ToolStripButton tsbExit;
        private  ToolStripButton tsbFind;
        private  ToolStripButton tsbNew;
        private  ToolStripSeparator tssNew;
        private  ToolStripSeparator tssDelete;
        private  System.Windows.Forms.ToolStripButton tsbBrowse;
        private  System.Windows.Forms.ToolStripSeparator tssSaveAsDraft;
        private  System.Windows.Forms.ToolStripButton tsbSaveAsDraft;
        private  System.Windows.Forms.ToolStripMenuItem CTMSNew;
        private  System.Windows.Forms.ToolStripMenuItem CTMSSave;
        private  System.Windows.Forms.ToolStripMenuItem CTMSSaveAsDraft;
        private  System.Windows.Forms.ToolStripMenuItem CTMSUndo;
        private  System.Windows.Forms.ToolStripMenuItem CTMSDelete;
        private  System.Windows.Forms.ToolStripMenuItem CTMSBrowse;
        private  System.Windows.Forms.ToolStripMenuItem CTMSFind;
        private  System.Windows.Forms.ToolStripMenuItem CTMSPrint;
        private  System.Windows.Forms.ToolStripMenuItem CTMSPreview;
        private  System.Windows.Forms.ToolStripMenuItem CTMSHelp;
        private  System.Windows.Forms.ToolStripMenuItem CTMSEXit;
        private  System.Windows.Forms.ToolStripSeparator tssRemark;
        private  System.Windows.Forms.ToolStripButton tsbRemark;
        private  System.Windows.Forms.ToolStripSeparator tssdPrint;
        private  System.Windows.Forms.ToolStripButton tsbPrint;
        private  System.Windows.Forms.ToolStripButton tsbPreview;
        private  System.Windows.Forms.ToolStripSeparator tssPrintPreview;
        private  System.Windows.Forms.ToolStripSeparator tssPrintOption;
        private  System.Windows.Forms.ToolStripButton tsbSetGridLayout;
        private  System.Windows.Forms.ToolStripSeparator tssSetGridLayout;
        private  System.Windows.Forms.ToolStripButton tsbSetColumns;
        private  System.Windows.Forms.ToolStripSeparator tssExit;
        private  System.Windows.Forms.ToolStripSeparator tssRestoreGridFocus;
        /// <summary>
        /// Context menu shown by FrmBase_MouseUp on a right click. Its item visibility is set each
        /// time it opens, from the same flags that drive the toolbar.
        /// </summary>
        public   System.Windows.Forms.ContextMenuStrip CTMSBaseFrm;
        /// <summary>
        /// The designer sets a 1000 ms interval, but FrmBase_Load overwrites it with 60000, so
        /// timer1_Tick writes the autosave backup once a minute.
        /// </summary>
        public   System.Windows.Forms.Timer timer1;
        private ToolStripButton tsbCopy;
        private ToolStripButton tsbConvertToDraft;
        private ToolStripButton tsbRecall;
        private ToolStripButton tsbCancel;
        private  ToolStripSeparator tssConvertToDraft;
        private  ToolStripSeparator tssCancel;
        private  ToolStripSeparator tssRecall;
        /// <summary>
        /// Main toolbar. SetControls shows or hides its buttons and separators in pairs from the
        /// var* and Is* flags, and SetUserRights and SetUserEditRights set their Enabled state.
        /// </summary>
        public   System.Windows.Forms.ToolStrip tsBase;
        /// <summary>
        /// Series of the loaded record, set only through SetForm. When it is 0, the remark calls
        /// use the form Tag in its place as the first key, so remarks of unnumbered masters are
        /// still keyed per form.
        /// </summary>
        public long FKSeriesID;
        /// <summary>
        /// Series that was loaded before the current SetForm call. SetForm compares it with the new
        /// FKSeriesID, and on a change it drops the cached report and print file name.
        /// </summary>
        public long pFKSeriesID;
        /// <summary>
        /// Id of the record on screen. A value of 0 means a new entry (Add mode), and a value above
        /// 0 means an existing one (Edit mode). SetForm and GetnUIDOfForm assign it, and the
        /// derived SaveData is expected to leave the saved id here, since SaveMethod reports nUID
        /// &gt; 0.
        /// </summary>
        public long nUID;
        /// <summary>
        /// Entry number read by SaveRecentDocument. When it is 0, no recent-document row is
        /// written. BaseDelete copies it from the header row before logging.
        /// </summary>
        public long EntryNo;
        public bool NewEntryNo;
        /// <summary>
        /// True only while a save-as-draft runs. Each other save path (SaveMethod, BasePrint,
        /// BasePreview, the save barcode) sets it back to false before calling SaveData, so the
        /// derived SaveData can tell the two apart.
        /// </summary>
        public bool yDraft;
        /// <summary>
        /// Status stored in the recent-documents row: 'A' after a save or draft, 'I' after a
        /// delete.
        /// </summary>
        public char Status;
        public char SeriesTrnType = 'I';
        /// <summary>
        /// Link id returned by wsGetDeleteRight. BaseDelete and SetUserEditRights require it to be
        /// above 0 before the entry counts as the last one in its series.
        /// </summary>
        private long PKSeriesLnkID;
        /// <summary>
        /// Remark text of the current record. ReadRemarks loads it, BaseRemark edits it, and the
        /// save paths write it back. After a save, an empty value causes any stored remark to be
        /// deleted.
        /// </summary>
        public  String Remarks = "";
        /// <summary>
        /// Remark error provider. SetForm clears it on every reload.
        /// </summary>
        public   ZenroLor.BrironexErrorProvider errRemark;
        /// <summary>
        /// Starts from the global dot-matrix setting. SetPrintFormatFileName and the print options
        /// dialog then overwrite it by reference for this window only.
        /// </summary>
        public   bool IsDotMatrix = SystemClass.General.gblboolDotMatrixPrinter;
        /// <summary>
        /// Set to true by EscapeData once closing is allowed. While it is true, SetForm and
        /// GetnUIDOfForm return at once, so combo and key handlers that fire during teardown cannot
        /// reload the form. BaseNew resets it to false after EscapeData so that its own SetForm(0,
        /// 0) still runs.
        /// </summary>
        public   bool IsDisposing;
        public SwilMessageBox BrironexMsgBox;
        /// <summary>
        /// Main grid, assigned by derived forms. Page Down focuses it, SetForm and Shown focus it
        /// when an existing record opens, and CopyData refreshes its footer when it is a
        /// BrironexTrueDbGrid.
        /// </summary>
        public System.Windows.Forms.Control MainGrid;
        /// <summary>
        /// Control that takes focus for a new entry, on Shown, and on Ctrl+H. It is null unless a
        /// derived form sets it.
        /// </summary>
        public System.Windows.Forms.Control FirstControlToFocused;
        /// <summary>
        /// Reset to false by every SetForm. SetUserEditRights sets it to true when a locked or
        /// already-printed record is opened by a user who holds the matching lock rights. Save and
        /// delete then send dsTranLog to wsSetTranLog.
        /// </summary>
        private bool IsTranLog;
        /// <summary>
        /// Set on the target form by CopyData(FrmBase) before that form is shown.
        /// </summary>
        public bool IsFromCopyToNew;
        private System.Windows.Forms.ToolStripButton tsbOpenVoucher;
        private System.Windows.Forms.ToolStripSeparator tssOpenVoucher;
        /// <summary>
        /// When true, printing uses the fixed format name "Journal Voucher" and the report alias
        /// "V_JR" instead of a lookup by TranName and TranAlias.
        /// </summary>
        public bool IsTranVoucher;
        /// <summary>
        /// Date given to dtpEntryDt when a new entry starts. Load sets it to now, and each Add-mode
        /// save copies the saved entry date into it, so consecutive new entries keep the same date.
        /// </summary>
        public DateTime LastEntryDate;
        /// <summary>
        /// Entry date picker, assigned by derived forms. It is optional for the date carry-over,
        /// and GetnUIDOfForm reads its value.
        /// </summary>
        public ZenroLor.BrironexDateTimePicker dtpEntryDt;
        /// <summary>
        /// Party combo, used only to add the party name to the activity log and to the "Last Entry
        /// No" title. A null value leaves the party out.
        /// </summary>
        public ZenroLor.BrironexComboBox cboParty;
        /// <summary>
        /// Series combo, assigned by derived forms. Its ValueChange clears the print cache.
        /// SaveDataInActLog(char) reads its text, so the no-argument overload skips logging when it
        /// is null.
        /// </summary>
        public cboSeries cmbSeries;
        /// <summary>
        /// Entry number combo. Leaving it or closing its drop-down looks up the matching record and
        /// loads it through GetnUIDOfForm.
        /// </summary>
        public cboEntryNo cmbEntryNo;
        /// <summary>
        /// Transaction name used for the print-format lookup, the print option parameters, the
        /// recent-document row and the last-series row.
        /// </summary>
        public String TranName = "";
        /// <summary>
        /// Transaction alias used as the report alias, in the nUID lookup by entry number, and to
        /// open the linked voucher.
        /// </summary>
        public String TranAlias = "";
        /// <summary>
        /// Snapshot of dsBase taken at the end of SetForm when IsTranLog is set. It records the
        /// record as it was loaded, before the user changed it.
        /// </summary>
        private DataSet dsTranLog = new DataSet();
        /// <summary>
        /// Entry date for SaveMethod's checks, set by derived forms. Most date checks there are
        /// skipped while it stays at DateTime.MinValue.
        /// </summary>
        public DateTime EntryDate = DateTime.MinValue;

        /// <summary>
        /// Set to false to suppress every "Do You Want To Quit" prompt in EscapeData.
        /// </summary>
        public bool ShowExitMsg = true;
        /// <summary>
        /// One-row copy of this form's row in the global rights table, made by SetUserRights. Its
        /// RightAdd, RightEdit, RightDelete, RightPrint and Right*Lock* columns gate the buttons.
        /// While it has no rows, the rights branches in SetForm and the delete checks are skipped.
        /// </summary>
        private DataTable dt = new DataTable();

        /// <summary>
        /// Page length for printing, filled by reference from SetPrintFormatFileName or from the
        /// print options dialog.
        /// </summary>
        private short PageLength;
        /// <summary>
        /// Add when nUID is 0 and Edit otherwise, both set by SetForm. BaseDelete switches it to
        /// Delete before the delete runs. It selects the activity-log type and the Add-only and
        /// Edit-only checks in SaveMethod.
        /// </summary>
        public SystemClass.General.FormMode DevMode;
        /// <summary>
        /// Report object reused across prints. It is set to null when the series changes so that
        /// the next print builds a new one.
        /// </summary>
        private Report objReport;
        /// <summary>
        /// Form id taken from the Tag in SetUserRights and exposed as FormId. The shortcut and
        /// toolbar code compares it against fixed id lists.
        /// </summary>
        private long varFormId;
        private bool varIsListDelete;
        /// <summary>
        /// When true, print and preview save the record first. SetForm clears it for view-only
        /// records, SetUserEditRights for locked or cancelled ones, and SetControls for records
        /// from another location.
        /// </summary>
        private bool varSaveBeforePrint;
        /// <summary>
        /// Forces read-only flags in SetForm. SetForm also sets it when recall is allowed on the
        /// loaded record, and a new entry resets it.
        /// </summary>
        public bool IsFromViewButton;
        /// <summary>
        /// Shows the copy-to-new button in SetControls.
        /// </summary>
        public bool IsCopyToNew;

        /// <summary>
        /// True until the first SetControls, which formats grid columns once through
        /// SetGridControls and then clears it.
        /// </summary>
        private bool IsFormLoad = true;
        /// <summary>
        /// A single date picker shared as the cell editor by every DateTime column that
        /// SetGridControls formats.
        /// </summary>
        private ZenroLor.BrironexDateTimePicker dtpEditor = new ZenroLor.BrironexDateTimePicker();
        /// <summary>
        /// Button flags read by SetControls. Derived forms set them through the Is*Button
        /// properties, and SetForm, SetUserRights and SetUserEditRights narrow them per record and
        /// per user.
        /// </summary>
        private bool varIsNew = true;
        private bool varIsFind = true;
        private bool varIsDelete = true;
        private bool varIsSave = true;
        private bool varIsSaveAsDraft = true;
        private bool varIsUndo = true;
        private bool varIsBrowse = true;
        private bool varIsConvertToDraft = true;
        private bool varIsCancel = true;
        private bool varIsRecall = true;
        private bool varIsOpenVoucher = true;
        /// <summary>
        /// Public print flags. SetControls maps them directly to the Print, Preview, Print Option
        /// and grid layout buttons.
        /// </summary>
        public bool IsPrint = true;
        public bool IsPrintPreview = true;
        public bool IsPrintOption = true;
        public bool IsSetGridLayout = true;
        /// <summary>
        /// Static, so one value is shared by every FrmBase window. While it is false, SetForm skips
        /// clearing controls, reading remarks, ReadData and the print-format lookup.
        /// </summary>
        private static bool IsemptyAllControls = true;
      
        
        /// <summary>
        /// Web service proxies, one per window: general lookups, remarks, tax, activity/transaction
        /// log.
        /// </summary>
        private wsLogin objLogin = new wsLogin();
        private wsRemarks objRemarks = new wsRemarks();
        private wsGeneralService objwsGeneral = new wsGeneralService();
        private wsTaxMaster objwsTax = new wsTaxMaster();
        private wsLog objwsLog = new wsLog();
        public string strHeader = "";
        public string strFooterPrompt = "";
        public string strFooterValues = "";
        /// <summary>
        /// Line break string for use by derived forms when building header and footer texts.
        /// </summary>
        public string NewLine = "\r\n";

        public string[] ExcludeCols = new string[0];
        /// <summary>
        /// Cached print format name. An empty value makes the next print or preview look it up
        /// again. Series changes and SetForm reset it.
        /// </summary>
        private string PrintFileName = "";
        /// <summary>
        /// Number of copies, filled by reference from the print-format lookup or from the options
        /// dialog.
        /// </summary>
        private short NoOfCopies =1 ;
        /// <summary>
        /// The record being edited. By the convention of this file, table 0 holds the header
        /// (EntryNo, FKSeriesID, status columns) and table 1 holds the detail rows. Load replaces
        /// it with a new DataSet before the derived code fills it.
        /// </summary>
        public DataSet dsBase = new DataSet();
        /// <summary>
        /// Set on a target form before it loads. Load merges its rows into dsBase through a
        /// temporary XML file.
        /// </summary>
        public DataSet dsCopy = new DataSet();
        /// <summary>
        /// Bare file name set by the caller. Load prefixes the backup folder, and if that file
        /// exists its contents are read into dsBase.
        /// </summary>
        public string RecoverFileName = "";
        /// <summary>
        /// Autosave path for this window, built in Load. The timer writes to it, and a successful
        /// save or close deletes it.
        /// </summary>
        private string BackUpFileName = "";

        #endregion

        #region "Constructor"

        /// <summary>
        /// The constructor only builds the designer controls. Everything that depends on fields a
        /// derived form sets is done in FrmBase_Load, because a base constructor runs before the
        /// derived constructor body.
        /// </summary>
        public FrmBase()
        {
            InitializeComponent();
        }
        #endregion

        #region " Property Procedures"
        /// <summary>
        /// Each of these properties wraps one flag and only stores the value. The toolbar changes
        /// only when SetControls next runs, usually at the end of SetForm.
        /// </summary>
        public bool IsNewButton
        {
            get
            {
                return varIsNew;
            }
            set
            {
                varIsNew = value;
            }
        }
        public bool IsFindButton
        {
            get
            {
                return varIsFind;
            }
            set
            {
                varIsFind = value;
            }
        }
        public bool IsDeleteButton
        {
            get
            {
                return varIsDelete;
            }
            set
            {
                varIsDelete = value;
            }
        }
        public bool IsSaveButton
        {
            get
            {
                return varIsSave;
            }
            set
            {
                varIsSave = value;
            }
        }
        public bool IsSaveAsDraftButton
        {
            get
            {
                return varIsSaveAsDraft;
            }
            set
            {
                varIsSaveAsDraft = value;
            }
        }
        public bool IsUndoButton
        {
            get
            {
                return varIsUndo;
            }
            set
            {
                varIsUndo = value;
            }
        }
        /// <summary>
        /// When true, BaseDelete works outside Edit mode, for example on a list form with no record
        /// loaded.
        /// </summary>
        public bool IsListDelete
        {
            get
            {
                return varIsListDelete;
            }
            set
            {
                varIsListDelete = value;
            }
        }
        public bool IsBrowseButton
        {
            get
            {
                return varIsBrowse;
            }
            set
            {
                varIsBrowse = value;
            }
        }
        public bool IsConvertToDraftButton
        {
            get
            {
                return varIsConvertToDraft;
            }
            set
            {
                varIsConvertToDraft = value;
            }
        }
        public bool IsCancelButton
        {
            get
            {
                return varIsCancel;
            }
            set
            {
                varIsCancel = value;
            }
        }
        public bool IsRecallButton
        {
            get
            {
                return varIsRecall;
            }
            set
            {
                varIsRecall = value;
            }
        }
        public bool IsOpenVoucher
        {
            get
            {
                return varIsOpenVoucher;
            }
            set
            {
                varIsOpenVoucher = value;
            }
        }
        /// <summary>
        /// Same value as varFormId, which SetUserRights overwrites from the Tag on load.
        /// </summary>
        public long FormId
        {
            get
            {
                return varFormId;
            }
            set
            {
                varFormId = value;
            }
        }
        /// <summary>
        /// Toggles save-before-print for BasePrint and BasePreview.
        /// </summary>
        public bool SaveBeforePrint
        {
            get
            {
                return varSaveBeforePrint;
            }
            set
            {
                varSaveBeforePrint = value;
            }
        }
        /// <summary>
        /// Wraps the public IsPrint field, so writing either one has the same effect.
        /// </summary>
        public bool IsPrintButton
        {
            get
            {
                return IsPrint;
            }
            set
            {
                IsPrint = value;
            }
        }
        /// <summary>
        /// Static wrapper over IsemptyAllControls, so a change here affects SetForm in every open
        /// FrmBase window.
        /// </summary>
        public static bool isEmptyAllControl
        {
            get { return IsemptyAllControls; }
            set { IsemptyAllControls = value; }
        }
        public bool IsPrintPreviewButton
        {
            get
            {
                return IsPrintPreview;
            }
            set
            {
                IsPrintPreview = value;
            }
        }
        public bool IsPrintOptionButton
        {
            get
            {
                return IsPrintOption;
            }
            set
            {
                IsPrintOption = value;
            }
        }
        #endregion

        #region "Form Events"

        /// <summary>
        /// The order here matters. SetUserRights must fill dt before SetForm reads it. SetFormLoad
        /// runs before the combo events are wired, so a derived form can assign cmbSeries and
        /// cmbEntryNo in it. SetForm must run before the recovery read, because it clears dsBase.
        /// Any exception is passed to the global handler, and the form still opens.
        /// </summary>
        private void FrmBase_Load(object sender, EventArgs e)
        {
            try
            {
                BrironexMsgBox = new SwilMessageBox();
                // Copies the global rate-inclusive-tax setting into the window at load time.
                RateInclusiveTax = SystemClass.General.gblboolRateInclusiveTax;
                // Overrides the designer's one-second interval, so autosave runs once a minute.
                timer1.Interval = 60000;
                timer1.Enabled = true;
                // Keeps the window top at 45 pixels or lower. For example, Y = 10 becomes 45,
                // while Y = 120 is left alone.
                if (this.Location.Y <= 45)
                {
                    this.Location = new Point(this.Location.X, 45);
                }
                dsBase = new DataSet();
                // Applies the saved column order to grids and sets date pickers to now with the
                // global date format, before rights and captions are applied.
                SetColumns(this.Controls);
                SetUserRights();
                UIGeneral.SetLangCaptions(this);
                LastEntryDate = DateTime.Now;
                SetFormLoad();
                if (cmbSeries != null)
                {
                    cmbSeries.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cmbSeries_ValueChange);
                }
                if (cmbEntryNo != null)
                {
                    cmbEntryNo.AfterLeave += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedAfterLeave(cmbEntryNo_AfterLeave);
                    cmbEntryNo.DropDownClosed += new ZenroLor.BrironexComboBox.MyEventHandleDropDownClosed(cmbEntryNo_DropDownClosed);
                }
                // Loads the record the caller put in nUID and FKSeriesID. With both at 0, this
                // starts a blank Add-mode entry.
                SetForm(nUID, FKSeriesID);
                // Builds the autosave name from the title, with "/", ":" and "." replaced by
                // spaces and padded to 30 characters, followed by hour, minute, second and
                // millisecond without separators. For example, "Sales/Invoice" at 14:05:09.123
                // gives "Sales Invoice" plus 17 spaces plus "1459123", which is 37 characters.
                BackUpFileName = this.Text.Replace("/", " ").Replace(":", " ").Replace(".", " ").PadRight(30, ' ')
                    + DateTime.Now.Hour.ToString()
                    + DateTime.Now.Minute.ToString()
                    + DateTime.Now.Second.ToString()
                    + DateTime.Now.Millisecond.ToString();
                // Truncates to 40 characters. The time digits add at most 9, so after padding to
                // 30 this only cuts titles longer than 31 characters.
                BackUpFileName = SystemClass.General.Backupdir + "\\" + BackUpFileName.Substring(0, Math.Min(BackUpFileName.Length, 40));
                RecoverFileName = SystemClass.General.Backupdir + "\\" + RecoverFileName.ToString();
                SetSearchCondition();
                // If a recovery file exists, its schema and rows are read into the dsBase that
                // SetForm has just prepared. AcceptChanges marks them unchanged.
                if (File.Exists(RecoverFileName))
                {
                    dsBase.ReadXml(RecoverFileName, XmlReadMode.ReadSchema);
                    dsBase.AcceptChanges();
                }
                // Copy-to-new path. dsCopy is written to Copy.Xml, the current rows of each dsBase
                // table are cleared, and the file is read back so that the copied rows land in
                // dsBase's tables. The temporary file is then deleted.
                if (dsCopy.Tables.Count > 0)
                {
                    // Copying only happens when the detail table (index 1) or the service detail
                    // table has rows.
                    if (dsCopy.Tables[1].Rows.Count > 0 || (dsCopy.Tables.Contains("ServSalesInv_Dtl") && dsCopy.Tables["ServSalesInv_Dtl"].Rows.Count > 0))
                    {
                        string CopyFileName = SystemClass.General.Backupdir + "\\Copy.Xml";
                        if (!Directory.Exists(SystemClass.General.Backupdir))
                        {
                            Directory.CreateDirectory(SystemClass.General.Backupdir);
                        }
                        dsCopy.WriteXml(CopyFileName, XmlWriteMode.WriteSchema);
                        foreach (DataTable dtTable in dsBase.Tables)
                        {
                            dtTable.Rows.Clear();
                        }
                        dsBase.AcceptChanges();
                        dsBase.ReadXml(CopyFileName, XmlReadMode.ReadSchema);
                        dsBase.AcceptChanges();
                        File.Delete(CopyFileName);
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(101L, ex, true, ex.Message, "frmBase_FrmBase_Load");
            }
        }

        /// <summary>
        /// Public so that derived forms can attach it to their own controls. The menu is shown at
        /// the click point of the sending control before its item visibility is set from the flags.
        /// </summary>
        public void FrmBase_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CTMSBaseFrm.Show((Control)sender, e.X, e.Y);
                CTMSSaveAsDraft.Visible = varIsSaveAsDraft;
                CTMSNew.Visible = varIsNew;
                CTMSSave.Visible = varIsSave;
                CTMSUndo.Visible = varIsUndo;
                CTMSDelete.Visible = varIsDelete;
                CTMSBrowse.Visible = IsDeleteButton;
                CTMSFind.Visible = varIsFind;
                CTMSPreview.Visible = varIsNew;
            }
        }

        private void FrmBase_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Shortcut keys. Every Alt letter requires Alt with neither Ctrl nor Shift, and most of
        /// them act only when the matching toolbar button is visible, so hidden actions cannot be
        /// reached from the keyboard. Ctrl+H and Page Down are handled apart from the Alt set.
        /// </summary>
        private void FrmBase_KeyDown(object sender, KeyEventArgs e)
        {
            bool IsAltOnly = !e.Control && !e.Shift && e.Alt;
            // Keys.Next is Page Down. It jumps to the main grid when one is set.
            if (e.KeyCode == Keys.Next)
            {
                if (MainGrid != null)
                {
                    MainGrid.Focus();
                }
            }
            else if (IsAltOnly && e.KeyCode == Keys.B)
            {
                if (tsbBrowse.Visible)
                {
                    BaseBrowse(sender, e);
                }
            }
            else if (IsAltOnly && e.KeyCode == Keys.A)
            {
                // Alt+A reloads through UndoData and SetForm, which is the same work BaseUndo
                // does.
                if (tsbUndo.Visible)
                {
                    UndoData(sender, e);
                    SetForm(nUID, FKSeriesID);
                }
            }
            else if (IsAltOnly && e.KeyCode == Keys.C)
            {
                if (tsbCancel.Visible)
                {
                    BaseCancel(sender, e);
                }
            }
            else if (IsAltOnly && e.KeyCode == Keys.D)
            {
                if (tsbDelete.Visible)
                {
                    BaseDelete(sender, e);
                }
            }
            else if (IsAltOnly && e.KeyCode == Keys.F)
            {
                if (tsbFind.Visible)
                {
                    BaseFind(sender, e);
                }
            }
            else if (IsAltOnly && e.KeyCode == Keys.G)
            {
                if (tsbSetColumns.Visible)
                {
                    BaseSetColumns(sender, e);
                }
            }
            else if (IsAltOnly && e.KeyCode == Keys.H)
            {
                // Alt+H opens the help window without checking the Help button's visibility.
                frmHelp objHelp = new frmHelp();
                objHelp.Show();
            }
            else if (IsAltOnly && e.KeyCode == Keys.I)
            {
                BaseInformation(sender, e);
            }
            else if (IsAltOnly && e.KeyCode == Keys.L)
            {
                if (tsbSetGridLayout.Visible)
                {
                    BaseGridLayout(sender, e);
                }
            }
            else if (IsAltOnly && e.KeyCode == Keys.M)
            {
                BaseRemark(sender, e);
            }
            else if (IsAltOnly && e.KeyCode == Keys.N)
            {
                if (tsbNew.Visible)
                {
                    BaseNew(sender, e);
                }
            }
            else if (IsAltOnly && e.KeyCode == Keys.O)
            {
                if (tsbPrintOption.Visible)
                {
                    BasePrintOption(sender, e);
                }
            }
            else if (IsAltOnly && e.KeyCode == Keys.P)
            {
                if (tsbPrint.Visible)
                {
                    BasePrint(sender, e);
                }
            }
            else if (IsAltOnly && e.KeyCode == Keys.R)
            {
                if (tsbSaveAsDraft.Visible)
                {
                    BaseSaveAsDraft(sender, e);
                }
            }
            else if (IsAltOnly && e.KeyCode == Keys.S)
            {
                if (tsbSave.Visible)
                {
                    BaseSave(sender, e);
                }
            }
            else if (IsAltOnly && e.KeyCode == Keys.U)
            {
                if (tsbOpenVoucher.Visible)
                {
                    BaseOpenVoucher(sender, e);
                }
            }
            else if (IsAltOnly && e.KeyCode == Keys.V)
            {
                if (tsbPreview.Visible)
                {
                    BasePreview(sender, e);
                }
            }
            else if (IsAltOnly && e.KeyCode == Keys.X)
            {
                // Focus moves to the form before ExitData closes it.
                this.Focus();
                EventArgs eArgs = new EventArgs();
                ExitData(sender, eArgs);
            }
            else if (IsAltOnly && e.KeyCode == Keys.Y)
            {
                if (tsbCopy.Visible)
                {
                    SetCopyToNew();
                }
            }
            else if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.H)
            {
                if (FirstControlToFocused != null)
                {
                    FirstControlToFocused.Focus();
                }
            }
            else if (IsAltOnly && e.KeyCode == Keys.F8)
            {
                // Alt+F8 works only in Edit mode and only for the form ids listed. It opens a
                // product-wise detail dialog for the current record and then tries to select the
                // matching row in the active grid.
                bool IsProdWiseForm = false;
                if (DevMode == SystemClass.General.FormMode.Edit)
                {
                    if (FormId == 302 || FormId == 304 || FormId == 306 || FormId == 308 || FormId == 309 || FormId == 311 || FormId == 314 || FormId == 322 || FormId == 324 || FormId == 326 || FormId == 343 || FormId == 382 || FormId == 383 || FormId == 385 || FormId == 386 || FormId == 387 || FormId == 388 || FormId == 389)
                    {
                        IsProdWiseForm = true;
                    }
                    if (IsProdWiseForm)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        frmProdWiseDtl objProdWise = new frmProdWiseDtl(FormId, nUID, FKSeriesID);
                        objProdWise.ShowDialog();
                        DataSet dsReport = objProdWise.dsReport;
                        int GridRowNo = objProdWise.GridRowNo;
                        string GroupBy = objProdWise.GroupBY;
                        string GridCol = objProdWise.GridCol;
                        // The active control must be exactly a BrironexTrueDbGrid (an exact type
                        // comparison, so subclasses are excluded), and the dialog must have
                        // returned at least one row.
                        if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0 && this.ActiveControl.GetType() == typeof(BrironexTrueDbGrid))
                        {
                            BrironexTrueDbGrid dgActive = (BrironexTrueDbGrid)this.ActiveControl;
                            DataSet dsGrid = (DataSet)dgActive.DataSource;
                            long ProdID = SwilConvert.ToInt64(dsReport.Tables[0].Rows[GridRowNo]["FKProdID"]);
                            decimal Rate = SwilConvert.ToDecimal(dsReport.Tables[0].Rows[GridRowNo]["Rate"]);
                            // The active grid's data set needs a non-empty "Detail" table that has
                            // FKProdID, Rate and the group-by column the dialog returned.
                            if (dsGrid != null && dsGrid.Tables.Contains("Detail") && dsGrid.Tables["Detail"].Rows.Count > 0 && dsGrid.Tables["Detail"].Columns.Contains("FKProdID") && dsGrid.Tables["Detail"].Columns.Contains(GroupBy) && dsGrid.Tables["Detail"].Columns.Contains("Rate"))
                            {
                                DataRow[] drFound = new DataRow[0];
                                // Color and Batch are text values and are quoted in the filter,
                                // while other group-by columns are compared as numbers. For
                                // example, product 15, Color "Red", Rate 100 gives "FKProdID = 15
                                // And Color = 'Red' And Rate = 100".
                                if (GroupBy == "Color" || GroupBy == "Batch")
                                {
                                    drFound = dsGrid.Tables["Detail"].Select("FKProdID = " + ProdID + " And " + GroupBy + " = '" + GridCol + "' And Rate = " + Rate);
                                }
                                else
                                {
                                    drFound = dsGrid.Tables["Detail"].Select("FKProdID = " + ProdID + " And " + GroupBy + " = " + GridCol + " And Rate = " + Rate);
                                }
                                if (drFound.Length > 0)
                                {
                                    dgActive.Focus();
                                    // Only the first match is used. Its position in the Detail
                                    // table's rows becomes the grid row.
                                    dgActive.Row = dsGrid.Tables["Detail"].Rows.IndexOf(drFound[0]);
                                }
                            }
                        }
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// EscapeData can set e.Cancel to keep the form open when the user answers No to the quit
        /// prompt.
        /// </summary>
        private void FrmBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            EscapeData(sender, e);
        }

        /// <summary>
        /// Focuses the main grid for an existing record, and otherwise the first entry control.
        /// </summary>
        private void FrmBase_Shown(object sender, EventArgs e)
        {
            if (nUID > 0 && MainGrid != null)
            {
                MainGrid.Focus();
                return;
            }
            if (FirstControlToFocused != null)
            {
                FirstControlToFocused.Focus();
            }
        }

        /// <summary>
        /// Autosave. Only when dsBase has a detail table (index 1) with rows is the whole data set
        /// written with its schema to BackUpFileName. A failure is reported by appending a notice
        /// to the window title.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (dsBase != null && dsBase.Tables.Count > 1 && dsBase.Tables[1].Rows.Count > 0)
            {
                try
                {
                    dsBase.WriteXml(BackUpFileName, XmlWriteMode.WriteSchema);
                }
                catch
                {
                    this.Text = this.Text + " (" + BackUpFileName + ": auto recovery not working)";
                }
            }
        }

        #endregion

        #region "Virtual Methods"

        /// <summary>
        /// Recursively resets every editable control to empty, with a window-coloured background.
        /// The first matching branch wins, so a control type that derives from one listed earlier
        /// gets the earlier branch. Containers (group box, tab page, panel, tab control, user
        /// control) are searched down through their child controls. Static, so it can be called for
        /// any control collection.
        /// </summary>
        public static void EmptyAllControls(Control.ControlCollection conCollection)
        {
            foreach (Control ctl in conCollection)
            {
                if (ctl is BrironexDateTimePicker)
                {
                    ctl.BackColor = SystemColors.Window;
                    BrironexDateTimePicker dtp = (BrironexDateTimePicker)ctl;
                    // Date pickers are reset to the current date and time rather than blanked.
                    dtp.Value = DateTime.Now;
                }
                else if (ctl is TextBox && !(ctl is BrironexDateTimePicker))
                {
                    ctl.BackColor = SystemColors.Window;
                    ctl.Text = "";
                }
                else if (ctl is RichTextBox)
                {
                    ctl.BackColor = SystemColors.Window;
                    ctl.Text = "";
                }
                else if (ctl is ComboBox)
                {
                    ComboBox cbo = (ComboBox)ctl;
                    // SelectedIndex -1 clears the selection. The text is then cleared as well, so
                    // any typed text does not remain.
                    cbo.SelectedIndex = -1;
                    cbo.Text = "";
                    cbo.BackColor = SystemColors.Window;
                }
                else if (ctl is CheckBox)
                {
                    CheckBox chk = (CheckBox)ctl;
                    chk.Checked = false;
                }
                else if (ctl is GroupBox)
                {
                    EmptyAllControls(ctl.Controls);
                }
                else if (ctl is TabPage)
                {
                    EmptyAllControls(ctl.Controls);
                }
                else if (ctl is Panel)
                {
                    EmptyAllControls(ctl.Controls);
                }
                else if (ctl is TabControl)
                {
                    EmptyAllControls(ctl.Controls);
                }
                else if (ctl is BrironexTextBox)
                {
                    EmptyAllControls(ctl.Controls);
                }
                else if (ctl is BrironexComboBox)
                {
                    BrironexComboBox cboBrironex = (BrironexComboBox)ctl;
                    cboBrironex.SelectedIndex = -1;
                    // OldValue 0 resets the combo's remembered previous value along with the
                    // selection.
                    cboBrironex.OldValue = 0;
                    cboBrironex.BackColor = SystemColors.Window;
                    cboBrironex.EditorBackColor = SystemColors.Window;
                }
                else if (ctl is BrironexDateTextBox)
                {
                    ctl.Text = "";
                }
                else if (ctl is BrironexCheckBox)
                {
                    CheckBox chk = (CheckBox)ctl;
                    chk.Checked = false;
                }
                else if (ctl is BrironexTrueDbGrid)
                {
                    BrironexTrueDbGrid dgGrid = (BrironexTrueDbGrid)ctl;
                    // Grid editing is re-enabled according to the global product-list option,
                    // which is checked against 'B'.
                    dgGrid.AllowEditActive = SystemClass.General.gblcharProdListOptOn == 'B';
                    // A visible filter bar is cleared column by column and then hidden, which also
                    // removes any row filter left from the last record.
                    if (dgGrid.FilterBar)
                    {
                        foreach (C1DataColumn col in dgGrid.Columns)
                        {
                            col.FilterText = "";
                        }
                        dgGrid.FilterBar = false;
                    }
                }
                else if (ctl is BrironexPanel)
                {
                    EmptyAllControls(ctl.Controls);
                }
                else if (ctl is BrironexTabControl)
                {
                    EmptyAllControls(ctl.Controls);
                }
                else if (ctl is UserControl)
                {
                    EmptyAllControls(ctl.Controls);
                }
            }
        }

        /// <summary>
        /// Virtual hooks with empty or permissive defaults. Derived forms override the ones they
        /// need, and the Base* actions call them in a fixed order.
        /// </summary>
        public virtual void InitData()
        {
        }

        public virtual void SetFormLoad()
        {
        }

        /// <summary>
        /// Called once from Load after the record is set up, so a derived form can prepare its
        /// lookup filters.
        /// </summary>
        public virtual void SetSearchCondition()
        {
        }

        /// <summary>
        /// Called by SetForm with the current DevMode. The derived form fills dsBase and the
        /// controls for nUID and FKSeriesID, or prepares a blank entry in Add mode.
        /// </summary>
        public virtual void ReadData(SystemClass.General.FormMode nMode, ref int IsError)
        {
        }

        public virtual void FillDataInControls()
        {
        }

        /// <summary>
        /// Returning false stops every save path before anything is written. The default accepts
        /// everything.
        /// </summary>
        public virtual bool ValidData()
        {
            return true;
        }

        public virtual bool ValidDataSaveAsDraft()
        {
            return true;
        }

        public virtual void FillDataTable()
        {
        }

        /// <summary>
        /// Must persist dsBase and return true on success. Callers treat false as a failure and
        /// show MessageOnSaveError. SaveMethod's result comes from nUID afterwards, so an override
        /// should leave the saved id there.
        /// </summary>
        public virtual bool SaveData()
        {
            return true;
        }

        public virtual void SetTotalForGrid()
        {
        }

        public virtual void BrowseData()
        {
        }

        public virtual void NewData(object sender, EventArgs e)
        {
        }

        public virtual void UndoData(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returning true lets BaseDelete write the transaction log, drop remarks, log the activity
        /// and reset the form.
        /// </summary>
        public virtual bool DeleteData(object sender, EventArgs e)
        {
            return true;
        }

        public virtual void MethodSearch(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Grid-view search. It asks for a value for the column in SearchColIndex, applies the
        /// static frmSearch.SearchIn as the view's filter expression, and calls SetFind. An empty
        /// search result leaves the view unchanged.
        /// </summary>
        public virtual void MethodSearch(object sender, EventArgs e, BrironexDataGridView dgView)
        {
            if (dgView.SearchColIndex >= 0)
            {
                frmSearch objSearch = new frmSearch(dgView.Columns[dgView.SearchColIndex].HeaderText, dgView.Columns[dgView.SearchColIndex].ValueType);
                objSearch.ShowDialog();
                if (frmSearch.SearchIn != "")
                {
                    dgView.FilterExpression = frmSearch.SearchIn;
                    dgView.SetFind();
                }
            }
            else
            {
                // Message titles in this file use at most the first 30 characters of the window
                // title.
                BrironexMsgBox.show("Please select a cell for your search.", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// On a true DB grid, Find toggles the filter bar. The first call shows it. The next call
        /// clears every column's filter text and hides it, which restores all rows.
        /// </summary>
        public virtual void MethodSearch(object sender, EventArgs e, BrironexTrueDbGrid dgView)
        {
            if (!dgView.FilterBar)
            {
                dgView.FilterBar = true;
                return;
            }
            foreach (C1DataColumn col in dgView.Columns)
            {
                col.FilterText = "";
            }
            dgView.FilterBar = false;
        }

        /// <summary>
        /// Resolves the print format once and caches it in PrintFileName. The lookup also returns
        /// dot-matrix, copies, page length and thermal settings by reference. SetPrnt then prints
        /// without preview.
        /// </summary>
        public void MethodPrint(object sender, EventArgs e)
        {
            try
            {
                if (PrintFileName == "")
                {
                    if (!IsTranVoucher)
                    {
                        PrintFileName = objwsGeneral.SetPrintFormatFileName(TranName, FKSeriesID, ref IsDotMatrix, ref NoOfCopies, ref PageLength, ref IsThermal);
                    }
                    else
                    {
                        PrintFileName = "Journal Voucher";
                    }
                }
                SetPrnt(PrintFileName, false, IsDotMatrix, NoOfCopies, PageLength);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(104L, ex, true, ex.Message, "FrmPrintInput");
            }
        }

        /// <summary>
        /// Same as MethodPrint, but SetPrnt is called with preview on, which always builds a new
        /// report object.
        /// </summary>
        public void MethodPreview(object sender, EventArgs e)
        {
            try
            {
                if (PrintFileName == "")
                {
                    if (!IsTranVoucher)
                    {
                        PrintFileName = objwsGeneral.SetPrintFormatFileName(TranName, FKSeriesID, ref IsDotMatrix, ref NoOfCopies, ref PageLength, ref IsThermal);
                    }
                    else
                    {
                        PrintFileName = "Journal Voucher";
                    }
                }
                SetPrnt(PrintFileName, true, IsDotMatrix, NoOfCopies, PageLength);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(104L, ex, true, ex.Message, "FrmPrintInput");
            }
        }

        public virtual void MethodHelp(object sender, EventArgs e)
        {
            BrironexMsgBox.show("Help is in Progress...", "Help", SwilMessageBox.SwilMessageBoxButtons.OK);
        }

        /// <summary>
        /// Closes the window, which raises FormClosing and therefore EscapeData, then forces a
        /// garbage collection and waits for finalizers.
        /// </summary>
        public virtual void ExitData(object sender, EventArgs e)
        {
            this.Close();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        public virtual void BeforeDeeleteData(BrironexTrueDbGrid dg, DataSet ds)
        {
        }

        public virtual void CopyData()
        {
        }

        /// <summary>
        /// Shows the target form first so that its Load runs and merges dsCopy. Only then are its
        /// totals, controls and grid footer refreshed from the copied data.
        /// </summary>
        public virtual void CopyData(FrmBase FormObj)
        {
            FormObj.IsFromCopyToNew = true;
            FormObj.Show();
            FormObj.SetTotalForGrid();
            FormObj.FillDataInControls();
            if (FormObj.MainGrid is BrironexTrueDbGrid)
            {
                ((BrironexTrueDbGrid)FormObj.MainGrid).SetFooterText();
            }
        }

        public virtual bool CancelData()
        {
            return true;
        }

        public virtual bool ConvertToDraftData()
        {
            return true;
        }

        /// <summary>
        /// Returning true blocks delete, cancel and convert-to-draft. The default false means
        /// nothing references the record.
        /// </summary>
        public virtual bool CheckReferences()
        {
            return false;
        }

        /// <summary>
        /// Grid callbacks from the base control, passed to private helpers in this form.
        /// </summary>
        public override void UpdateBarcode(BrironexTrueDbGrid BrironexGrid)
        {
            BaseUpdateBarcode(BrironexGrid);
        }

        public override void ExportToExcel(BrironexTrueDbGrid BrironexGrid)
        {
            BaseExportToExcel(BrironexGrid);
        }

        public override void DeductTaxFromRate(BrironexTrueDbGrid dg, bool DeductTaxFromRateAllItem)
        {
            BaseDeductTaxFromRate(dg, DeductTaxFromRateAllItem);
        }

        #endregion

        #region "Toolbar and Menu Events"

        private void tsbLocked_Click(object sender, EventArgs e)
        {
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            BaseNew(sender, e);
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            BaseSave(sender, e);
        }

        private void tsbUndo_Click(object sender, EventArgs e)
        {
            BaseUndo(sender, e);
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            BaseDelete(sender, e);
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            BaseExit(sender, e);
        }

        private void tsbBrowse_Click(object sender, EventArgs e)
        {
            BaseBrowse(sender, e);
        }

        private void tsbConvertToDraft_Click(object sender, EventArgs e)
        {
            BaseConvertToDraft(sender, e);
        }

        private void tsbCancel_Click(object sender, EventArgs e)
        {
            BaseCancel(sender, e);
        }

        private void tsbFind_Click(object sender, EventArgs e)
        {
            BaseFind(sender, e);
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            BasePrint(sender, e);
        }

        private void tsbSaveAsDraft_Click(object sender, EventArgs e)
        {
            BaseSaveAsDraft(sender, e);
        }

        private void tsbHelp_Click(object sender, EventArgs e)
        {
            BaseHelp(sender, e);
        }

        private void tsbPreview_Click(object sender, EventArgs e)
        {
            BasePreview(sender, e);
        }

        private void tsbPrintOption_Click(object sender, EventArgs e)
        {
            BasePrintOption(sender, e);
        }

        private void tsbRemark_Click(object sender, EventArgs e)
        {
            BaseRemark(sender, e);
        }

        /// <summary>
        /// Shows the stored remark text as the tooltip while the pointer is over the Remarks
        /// button. An empty remark leaves the previous tooltip in place.
        /// </summary>
        private void tsbRemark_MouseEnter(object sender, EventArgs e)
        {
            if (Remarks != "")
            {
                tsbRemark.ToolTipText = Remarks;
            }
        }

        private void tsbSetGridLayout_Click(object sender, EventArgs e)
        {
            BaseGridLayout(sender, e);
        }

        private void tsbSetColumns_Click(object sender, EventArgs e)
        {
            BaseSetColumns(sender, e);
        }

        private void tsbCopy_Click(object sender, EventArgs e)
        {
            SetCopyToNew();
        }

        /// <summary>
        /// Copy-to-new runs only when the record has at least one live detail row, meaning ModeForm
        /// is not 2 and the account, product or service id is non-zero. The detail table is found
        /// by name: "Voucher_Dtl" when that is table 1, otherwise "Detail", plus the optional
        /// service table.
        /// </summary>
        private void SetCopyToNew()
        {
            if (dsBase != null && dsBase.Tables.Count > 1)
            {
                DataRow[] drDetail;
                DataRow[] drService = new DataRow[0];
                if (dsBase.Tables[1].TableName == "Voucher_Dtl")
                {
                    drDetail = dsBase.Tables["Voucher_Dtl"].Select("ModeForm <> 2 And ISNULL(FKAccountID,0) <> 0");
                }
                else
                {
                    drDetail = dsBase.Tables["Detail"].Select("ModeForm <> 2 And ISNULL(FKProdID,0) <> 0");
                }
                if (dsBase.Tables.Contains("ServSalesInv_Dtl"))
                {
                    drService = dsBase.Tables["ServSalesInv_Dtl"].Select("ModeForm <> 2 And ISNULL(FKServID,0) <> 0");
                }
                if (drDetail.Length > 0 || drService.Length > 0)
                {
                    CopyData();
                }
            }
        }

        private void tsbOpenVoucher_Click(object sender, EventArgs e)
        {
            BaseOpenVoucher(sender, e);
        }

        private void tsbinfo_Click(object sender, EventArgs e)
        {
            BaseInformation(sender, e);
        }

        private void CTMSNew_Click(object sender, EventArgs e)
        {
            BaseNew(sender, e);
        }

        private void CTMSSave_Click(object sender, EventArgs e)
        {
            BaseSave(sender, e);
        }

        private void CTMSUndo_Click(object sender, EventArgs e)
        {
            BaseUndo(sender, e);
        }

        private void CTMSDelete_Click(object sender, EventArgs e)
        {
            BaseDelete(sender, e);
        }

        private void CTMSBrowse_Click(object sender, EventArgs e)
        {
            BaseBrowse(sender, e);
        }

        private void CTMSFind_Click(object sender, EventArgs e)
        {
            BaseFind(sender, e);
        }

        private void CTMSPrint_Click(object sender, EventArgs e)
        {
            BasePrint(sender, e);
        }

        private void CTMSPreview_Click(object sender, EventArgs e)
        {
            BasePreview(sender, e);
        }

        private void CTMSHelp_Click(object sender, EventArgs e)
        {
            BaseHelp(sender, e);
        }

        private void CTMSEXit_Click(object sender, EventArgs e)
        {
            BaseExit(sender, e);
        }

        private void CTMSSaveAsDraft_Click(object sender, EventArgs e)
        {
            BaseSaveAsDraft(sender, e);
        }

        private void cmbEntryNo_AfterLeave(object sender, EventArgs e)
        {
            GetnUIDOfForm();
        }

        /// <summary>
        /// When an entry number is chosen from the drop-down, the series combo is refilled with
        /// mode 2 for this transaction, and its text is set to the selected value before the record
        /// is looked up.
        /// </summary>
        private void cmbEntryNo_DropDownClosed(object sender, EventArgs e)
        {
            if (SwilConvert.ToString(cmbEntryNo.SelectedValue) != "")
            {
                cmbSeries.SetDropDown(TranName, 2, TranAlias);
                cmbSeries.Text = cmbEntryNo.SelectedValue.ToString();
            }
            GetnUIDOfForm();
        }

        /// <summary>
        /// A different series can use a different print format, so the cached report and file name
        /// are dropped.
        /// </summary>
        private void cmbSeries_ValueChange(object sender, EventArgs e)
        {
            objReport = null;
            PrintFileName = "";
        }

        #endregion

        #region "Base Actions"

        /// <summary>
        /// Starts a blank entry only if EscapeData allows leaving the current one. It builds its
        /// own FormClosingEventArgs so that the quit prompt can be reused. EscapeData sets
        /// IsDisposing to true on success, so it is reset here before SetForm(0, 0), or SetForm
        /// would return without doing anything.
        /// </summary>
        private void BaseNew(object sender, EventArgs e)
        {
            CloseReason reason = CloseReason.None;
            FormClosingEventArgs eClosing = new FormClosingEventArgs(reason, true);
            if (EscapeData(sender, eClosing))
            {
                IsDisposing = false;
                Remarks = "";
                NewData(sender, e);
                SetForm(0, 0);
            }
        }

        private void BaseSave(object sender, EventArgs e)
        {
            SaveMethod();
        }

        /// <summary>
        /// Draft save. It runs ValidData and SaveData with yDraft set to true, but skips the date
        /// checks that SaveMethod runs. The remark is written either way, and the activity log,
        /// recent document and last series only when the header already holds an EntryNo above 0.
        /// </summary>
        private void BaseSaveAsDraft(object sender, EventArgs e)
        {
            yDraft = true;
            if (ValidData())
            {
                if (SaveData())
                {
                    if (dtpEntryDt != null && DevMode == SystemClass.General.FormMode.Add)
                    {
                        LastEntryDate = SwilConvert.ToDateTime(dtpEntryDt.Value);
                    }
                    objRemarks.wsInserRemark(FKSeriesID == 0 ? SwilConvert.ToInt64(this.Tag) : FKSeriesID, nUID, SwilConvert.ToInt64(this.Tag), Remarks);
                    if (dsBase != null && dsBase.Tables.Count > 0 && dsBase.Tables[0].Columns.Contains("FKSeriesID") && dsBase.Tables[0].Columns.Contains("EntryNo") && SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["EntryNo"]) > 0)
                    {
                        Status = 'A';
                        SaveDataInActLog();
                        SaveRecentDocument();
                        SaveSeries();
                    }
                    // A successful draft always returns to a blank entry, whether the form is
                    // modal or not.
                    SetForm(0, 0);
                    return;
                }
                MessageOnSaveError();
            }
        }

        /// <summary>
        /// Discards edits by letting the derived UndoData act and then reloading the same record
        /// through SetForm.
        /// </summary>
        private void BaseUndo(object sender, EventArgs e)
        {
            UndoData(sender, e);
            SetForm(nUID, FKSeriesID);
        }

        /// <summary>
        /// Delete works only in Edit mode, or when IsListDelete is set. The confirmation comes
        /// first, then CheckReferences, and both must pass.
        /// </summary>
        private void BaseDelete(object sender, EventArgs e)
        {
            if (DevMode == SystemClass.General.FormMode.Edit || IsListDelete)
            {
                if (SwilMessageBox.SwilDialogResult.Yes == BrironexMsgBox.show("Are you sure you want to Delete?", "Confirm Delete", SwilMessageBox.SwilMessageBoxButtons.YesNo) && !CheckReferences())
                {
                    bool IsDeleted = false;
                    // DevMode becomes Delete before the lock checks, so an early return below
                    // leaves the window in Delete mode until the next SetForm.
                    DevMode = SystemClass.General.FormMode.Delete;
                    // The last-entry lock check needs rights data and a header row that has a
                    // PRINT_COUNT column.
                    if (dt.Rows.Count > 0 && dsBase != null && dsBase.Tables.Count > 0 && dsBase.Tables[0].Rows.Count > 0 && dsBase.Tables[0].Columns.Contains("PRINT_COUNT"))
                    {
                        DataRow drHeader = dsBase.Tables[0].Rows[0];
                        long FormTag = SwilConvert.ToInt64(this.Tag);
                        // For the listed form tags, only the last entry of its series and date
                        // range may be deleted. wsGetDeleteRight returns the series' last number
                        // as SeriesNo.
                        if (FormTag == 322 || FormTag == 324 || FormTag == 326 || FormTag == 382 || FormTag == 383 || FormTag == 385 || FormTag == 386 || FormTag == 387 || FormTag == 388 || FormTag == 389 || FormTag == 328)
                        {
                            if (dsBase.Tables[0].Columns.Contains("FKSeriesID") && SwilConvert.ToInt64(drHeader["EntryNo"]) != 0)
                            {
                                DataTable dtDeleteRight = objwsGeneral.wsGetDeleteRight(SwilConvert.ToInt64(drHeader["FKSeriesID"]), SwilConvert.ToDateTime(drHeader["EntryDate"]));
                                if (dtDeleteRight.Rows.Count > 0)
                                {
                                    PKSeriesLnkID = SwilConvert.ToInt64(dtDeleteRight.Rows[0]["PKSeriesLnkID"]);
                                    if (SwilConvert.ToInt64(drHeader["EntryNo"]) == SwilConvert.ToInt64(dtDeleteRight.Rows[0]["SeriesNo"]) && PKSeriesLnkID > 0)
                                    {
                                        // Even the last entry cannot be deleted while the series
                                        // is locked, unless the user has both RightDelete and
                                        // RightLockDelete. For example, a locked entry with
                                        // RightDelete true and RightLockDelete false is refused.
                                        if (SwilConvert.ToBoolean(dtDeleteRight.Rows[0]["IsLocked"]) && (!SwilConvert.ToBoolean(dt.Rows[0]["RightDelete"]) || !SwilConvert.ToBoolean(dt.Rows[0]["RightLockDelete"])))
                                        {
                                            BrironexMsgBox.show("Only Last Record Deletable", "Not Permit to Delete", SwilMessageBox.SwilMessageBoxButtons.OK);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        BrironexMsgBox.show("Only Last Record Deletable", "Not Permit to Delete", SwilMessageBox.SwilMessageBoxButtons.OK);
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    IsDeleted = DeleteData(sender, e);
                    if (IsDeleted)
                    {
                        // For a locked or printed record opened with lock rights, the snapshot
                        // taken at load is sent to the transaction log with the delete flag set.
                        if (IsTranLog)
                        {
                            objwsLog.wsSetTranLog(dsTranLog, true);
                        }
                        long RemarkID = objRemarks.wsIsRemarkExist(FKSeriesID == 0 ? SwilConvert.ToInt64(this.Tag) : FKSeriesID, nUID, SwilConvert.ToInt64(this.Tag));
                        if (RemarkID > 0)
                        {
                            objRemarks.wsDeleteRemark(FKSeriesID == 0 ? SwilConvert.ToInt64(this.Tag) : FKSeriesID, nUID, SwilConvert.ToInt64(this.Tag));
                        }
                        // The listed master forms skip the activity log and recent-document update
                        // after a delete.
                        if (this.Name != "frmProdMaster" && this.Name != "ReferByMaster" && this.Name != "frmProdCategory" && this.Name != "frmVirtualItemMaster" && this.Name != "frmUserMaster")
                        {
                            Status = 'I';
                            if (dsBase.Tables.Count > 0 && dsBase.Tables[0].Columns.Contains("EntryNo"))
                            {
                                // The entry number is taken from the header so that the
                                // recent-document row for this entry gets status 'I'.
                                EntryNo = SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["EntryNo"]);
                            }
                            SaveDataInActLog();
                            SaveRecentDocument();
                        }
                        SetForm(0, 0);
                    }
                }
            }
        }

        private void BaseExit(object sender, EventArgs e)
        {
            ExitData(sender, e);
        }

        private void BaseBrowse(object sender, EventArgs e)
        {
            BrowseData();
        }

        private void BaseFind(object sender, EventArgs e)
        {
            MethodSearch(sender, e);
        }

        /// <summary>
        /// Opens the print options dialog with the current settings and keeps what it returns. Only
        /// the dot-matrix flag, page length and copies are stored as report parameters under
        /// TranName. The thermal flag is kept for this window only.
        /// </summary>
        private void BasePrintOption(object sender, EventArgs e)
        {
            frmPrintoptions objPrintOption = new frmPrintoptions(IsDotMatrix, PageLength, NoOfCopies, IsThermal);
            IsDotMatrix = objPrintOption.ShowOption();
            PageLength = objPrintOption.PageLength;
            NoOfCopies = objPrintOption.NoOfCopies;
            IsThermal = objPrintOption.IsThermal;
            string[] ParamNames = new string[] { "UseDotMatrix", "PageLength", "NoOfCopies" };
            string[] ParamValues = new string[] { IsDotMatrix.ToString(), PageLength.ToString(), NoOfCopies.ToString() };
            UIGeneral.RptParameterSet(ParamNames, ParamValues, TranName);
        }

        /// <summary>
        /// The Print button is disabled and a wait cursor shown for the whole run. With
        /// SaveBeforePrint set, save is also allowed and enabled, and SaveMethod runs first.
        /// Printing goes ahead only when that reports success, and the form is then reset to a
        /// blank entry.
        /// </summary>
        private void BasePrint(object sender, EventArgs e)
        {
            tsbPrint.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            bool IsSaved = true;
            if (SaveBeforePrint && varIsSave && tsbSave.Enabled)
            {
                yDraft = false;
                IsSaved = SaveMethod();
            }
            if (IsSaved)
            {
                MethodPrint(sender, e);
            }
            if (SaveBeforePrint && IsSaved)
            {
                SetForm(0, 0);
            }
            this.Cursor = Cursors.Default;
            tsbPrint.Enabled = true;
        }

        /// <summary>
        /// Preview either saves first (the same follow-up steps as SaveMethod, but without its date
        /// checks or backup deletion) or, with nothing to save, reloads the stored record through
        /// BaseUndo so the preview shows saved data. A new entry with nUID 0 and no save is not
        /// previewed at all.
        /// </summary>
        private void BasePreview(object sender, EventArgs e)
        {
            bool IsValid = true;
            bool IsSaved = true;
            if (SaveBeforePrint && varIsSave && tsbSave.Enabled)
            {
                yDraft = false;
                IsValid = ValidData();
                if (IsValid)
                {
                    IsSaved = SaveData();
                    if (IsSaved)
                    {
                        if (dtpEntryDt != null && DevMode == SystemClass.General.FormMode.Add)
                        {
                            LastEntryDate = SwilConvert.ToDateTime(dtpEntryDt.Value);
                        }
                        if (IsTranLog)
                        {
                            objwsLog.wsSetTranLog(dsTranLog, false);
                        }
                        objRemarks.wsInserRemark(FKSeriesID == 0 ? SwilConvert.ToInt64(this.Tag) : FKSeriesID, nUID, SwilConvert.ToInt64(this.Tag), Remarks);
                        Status = 'A';
                        if (dsBase != null && dsBase.Tables.Count > 0 && dsBase.Tables[0].Columns.Contains("FKSeriesID"))
                        {
                            SaveDataInActLog();
                            SaveRecentDocument();
                            SaveSeries();
                        }
                        if (Remarks == "")
                        {
                            long RemarkID = objRemarks.wsIsRemarkExist(FKSeriesID == 0 ? SwilConvert.ToInt64(this.Tag) : FKSeriesID, nUID, SwilConvert.ToInt64(this.Tag));
                            if (RemarkID > 0)
                            {
                                objRemarks.wsDeleteRemark(FKSeriesID == 0 ? SwilConvert.ToInt64(this.Tag) : FKSeriesID, nUID, SwilConvert.ToInt64(this.Tag));
                            }
                        }
                    }
                    else
                    {
                        MessageOnSaveError();
                    }
                }
            }
            else
            {
                if (nUID == 0)
                {
                    return;
                }
                BaseUndo(sender, e);
            }
            if (IsValid && IsSaved)
            {
                MethodPreview(sender, e);
            }
            if (SaveBeforePrint && IsValid && IsSaved)
            {
                SetForm(0, 0);
            }
        }

        /// <summary>
        /// Opens the remarks dialog for this record and form, and keeps whatever text it returns in
        /// Remarks. The text is stored on the next save.
        /// </summary>
        private void BaseRemark(object sender, EventArgs e)
        {
            frmRemarks objRemark = new frmRemarks(nUID, SwilConvert.ToInt64(this.Tag), Remarks);
            objRemark.ShowDialog();
            Remarks = objRemark.Remarks;
        }

        private void BaseHelp(object sender, EventArgs e)
        {
            frmHelp objHelp = new frmHelp();
            objHelp.Show();
        }

        /// <summary>
        /// After confirmation, stores the column properties of every grid found in group boxes, tab
        /// pages and tab controls (panels are not searched), then confirms with a message.
        /// </summary>
        private void BaseGridLayout(object sender, EventArgs e)
        {
            if (SwilMessageBox.SwilDialogResult.Yes == BrironexMsgBox.show("Are you sure you want to Save Grid Layout?", "Confirm Save", SwilMessageBox.SwilMessageBoxButtons.YesNo))
            {
                this.Cursor = Cursors.WaitCursor;
                SaveGridColProperties(this.Controls);
                BrironexMsgBox.show("Layout has been saved", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the column set-up dialog for the grid that currently holds focus.
        /// </summary>
        private void BaseSetColumns(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            SetGridLayout(this.Controls);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Commits the pending grid edit, then opens the barcode dialog for the current row's
        /// product. A positive barcode entered there is copied into the Barcode column of every row
        /// of the same product in the grid's table. For a product master table (PKProdID), the
        /// dialog is only shown.
        /// </summary>
        private void BaseUpdateBarcode(BrironexTrueDbGrid BrironexGrid)
        {
            BrironexGrid.UpdateData();
            DataTable dtGrid = ((DataSet)BrironexGrid.DataSource).Tables[BrironexGrid.DataMember];
            if (dtGrid.Columns.Contains("FKProdID"))
            {
                if (SwilConvert.ToInt64(BrironexGrid.Columns["FKProdID"].CellValue(BrironexGrid.Row)) > 0)
                {
                    long Barcode = 0;
                    frmUpdateBarcode objUpdateBarcode = new frmUpdateBarcode(true);
                    objUpdateBarcode.ProdID = SwilConvert.ToInt64(BrironexGrid.Columns["FKProdID"].CellValue(BrironexGrid.Row));
                    objUpdateBarcode.ShowDialog();
                    if (objUpdateBarcode.ReturnVal)
                    {
                        Barcode = SwilConvert.ToInt64(objUpdateBarcode.txtBarcode.Text);
                        if (Barcode > 0 && dtGrid.Columns.Contains("Barcode"))
                        {
                            DataRow[] drProd = dtGrid.Select("FKProdID=" + SwilConvert.ToInt64(BrironexGrid.Columns["FKProdID"].CellValue(BrironexGrid.Row)));
                            if (drProd.Length > 0)
                            {
                                foreach (DataRow dr in drProd)
                                {
                                    dr["Barcode"] = Barcode;
                                }
                            }
                        }
                    }
                }
            }
            else if (dtGrid.Columns.Contains("PKProdID"))
            {
                frmUpdateBarcode objUpdateBarcode = new frmUpdateBarcode(true);
                objUpdateBarcode.ProdID = SwilConvert.ToInt64(BrironexGrid.Columns["PKProdID"].CellValue(BrironexGrid.Row));
                objUpdateBarcode.ShowDialog();
            }
        }

        /// <summary>
        /// Exports the grid's first split only when it has rows. A false result from the export
        /// helper is reported as a failure.
        /// </summary>
        private void BaseExportToExcel(BrironexTrueDbGrid BrironexGrid)
        {
            bool IsExported = false;
            if (BrironexGrid.Splits[0].Rows.Count > 0)
            {
                IsExported = UIGeneral.ExportToExcel(BrironexGrid);
                if (!IsExported)
                {
                    BrironexMsgBox.show("There is Some Problem To Export Data", "Export Failed", SwilMessageBox.SwilMessageBoxButtons.OK);
                }
            }
            else
            {
                BrironexMsgBox.show("No Data To Export", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Removes tax from Rate for either every row or only the current grid row. After that, the
        /// listed purchase-type and sale-type form tags recalculate their grid expressions with the
        /// 'P' or 'S' mode. Errors go to the global handler.
        /// </summary>
        private void BaseDeductTaxFromRate(BrironexTrueDbGrid BrironexGrid, bool DeductTaxFromRateAllItem)
        {
            try
            {
                BrironexGrid.UpdateData();
                DataSet dsGrid = (DataSet)BrironexGrid.DataSource;
                DataTable dtGrid = dsGrid.Tables[BrironexGrid.DataMember];
                // The grid table must have rows and both FKProdID and ModeForm columns. Otherwise
                // nothing changes.
                if (dtGrid.Rows.Count > 0 && dtGrid.Columns.Contains("FKProdID") && dtGrid.Columns.Contains("ModeForm"))
                {
                    if (DeductTaxFromRateAllItem)
                    {
                        foreach (DataRow dr in dtGrid.Rows)
                        {
                            BaseDeductTaxFromRateSubMethod(dr);
                        }
                    }
                    else
                    {
                        // The grid row index is used directly as the DataTable row index.
                        DataRow drCurrent = dtGrid.Rows[BrironexGrid.Row];
                        BaseDeductTaxFromRateSubMethod(drCurrent);
                    }
                    dt.AcceptChanges();
                    long FormTag = SwilConvert.ToInt64(this.Tag);
                    if (FormTag == 302 || FormTag == 304 || FormTag == 306 || FormTag == 308 || FormTag == 311)
                    {
                        UIGeneral.CalculateExpression(dsGrid, BrironexGrid.DataMember, 'P');
                    }
                    else if (FormTag == 322 || FormTag == 324 || FormTag == 326 || FormTag == 382 || FormTag == 383 || FormTag == 385 || FormTag == 386 || FormTag == 387)
                    {
                        UIGeneral.CalculateExpression(dsGrid, BrironexGrid.DataMember, 'S');
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(101L, ex, true, ex.Message, "frmBase_DeductTaxFromRate()");
            }
        }

        /// <summary>
        /// Only rows with a product that are not ModeForm 2 are changed. The tax service returns
        /// the tax amount for a rate that has already been converted to exclude tax, and that
        /// amount is subtracted from the stored Rate.
        /// </summary>
        private void BaseDeductTaxFromRateSubMethod(DataRow dr)
        {
            if (SwilConvert.ToInt64(dr["FKProdID"]) > 0 && SwilConvert.ToString(dr["ModeForm"]) != "2")
            {
                decimal decValue1 = 0m;
                decimal decValue2 = 0m;
                decimal decValue3 = 0m;
                decimal decTaxRate = 0m;
                decimal decValue5 = 0m;
                decimal decValue6 = 0m;
                decimal decValue7 = 0m;
                decimal decValue8 = 0m;
                decimal decValue9 = 0m;
                decimal decValue10 = 0m;
                decimal decValue11 = 0m;
                bool boolValue1 = false;
                bool boolValue2 = false;
                string strValue = "";
                char RateUnit = ' ';
                long FormTag = SwilConvert.ToInt64(this.Tag);
                // The listed form tags pass MRPUnit as the rate unit, and all others pass
                // RateUnit.
                if (FormTag == 302 || FormTag == 304 || FormTag == 306 || FormTag == 308 || FormTag == 311)
                {
                    RateUnit = SwilConvert.ToChar(dr["MRPUnit"]);
                }
                else
                {
                    RateUnit = SwilConvert.ToChar(dr["RateUnit"]);
                }
                objwsTax.wsGetUniqueData(SwilConvert.ToInt64(dr["FKTaxID"]));
                DataSet dsTax = objwsTax.dsTax;
                // The first row of the tax record gives the rate.
                decTaxRate = SwilConvert.ToDecimal(dsTax.Tables[0].Rows[0]["TaxRate"]);
                // Converts a tax-inclusive rate to exclude tax. For example, rate 118 with tax 18
                // gives 100 / 118 × 118 = 100.
                decimal RateExclTax = 100m / (100m + decTaxRate) * SwilConvert.ToDecimal(dr["Rate"]);
                decimal TaxAmt = objwsTax.wsCalculateTaxAmt(SwilConvert.ToInt64(dr["FKTaxID"]), SwilConvert.ToInt64(dr["FKProdID"]), SwilConvert.ToBoolean(dr["AddLT"]), SwilConvert.ToDecimal(dr["MRP"]), RateUnit, RateExclTax, SwilConvert.ToChar(dr["RateUnit"]), 1m, SwilConvert.ToChar(dr["RateUnit"]), 0m, SwilConvert.ToChar(dr["RateUnit"]), SwilConvert.ToDecimal(dr["ProdConv1"]), RateExclTax, RateExclTax, ref decValue1, ref decValue2, ref decValue3, ref decTaxRate, ref decValue5, ref decValue6, ref decValue7, ref boolValue1, ref boolValue2, ref strValue, ' ', ref decValue8, ref decValue9, ref decValue10, ref decValue11);
                // The tax amount computed on the exclusive rate is subtracted from the original
                // rate. In the example above, a tax amount of 18 turns 118 into 100.
                dr["Rate"] = SwilConvert.ToDecimal(dr["Rate"]) - TaxAmt;
            }
        }

        /// <summary>
        /// The conditions run in order and stop at the first false one: button enabled, user
        /// confirmed, no references, derived conversion succeeded. Only then is the draft button
        /// enabled, a 'V' activity log written and the same record reloaded.
        /// </summary>
        private void BaseConvertToDraft(object sender, EventArgs e)
        {
            if (IsConvertToDraftButton && SwilMessageBox.SwilDialogResult.Yes == BrironexMsgBox.show("Are you sure you want to Convert To Draft?", "Confirm ConvertToDraft", SwilMessageBox.SwilMessageBoxButtons.YesNo) && !CheckReferences() && ConvertToDraftData())
            {
                IsSaveAsDraftButton = true;
                SaveDataInActLog('V');
                SetForm(nUID, FKSeriesID);
            }
        }

        /// <summary>
        /// Same chain as convert-to-draft, but a successful cancel writes a 'C' activity log and
        /// resets to a blank entry.
        /// </summary>
        private void BaseCancel(object sender, EventArgs e)
        {
            if (IsCancelButton && SwilMessageBox.SwilDialogResult.Yes == BrironexMsgBox.show("Are you sure you want to Cancel?", "Confirm Cancel", SwilMessageBox.SwilMessageBoxButtons.YesNo) && !CheckReferences() && CancelData())
            {
                SaveDataInActLog('C');
                SetForm(0, 0);
            }
        }

        /// <summary>
        /// Opens the voucher linked to the loaded record by alias, id and series. Nothing happens
        /// when the header has no rows.
        /// </summary>
        private void BaseOpenVoucher(object sender, EventArgs e)
        {
            try
            {
                if (dsBase != null && dsBase.Tables.Count > 0 && dsBase.Tables[0].Rows.Count > 0)
                {
                    UIGeneral.OpenVoucherForm(TranAlias, nUID, FKSeriesID);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(101L, ex, true, ex.Message, "frmBase_OpenVoucher()");
            }
        }

        /// <summary>
        /// Builds the help topic from the form Tag, so Tag 324 opens "RG324.htm", and shows it only
        /// when Information.chm is present in the application folder.
        /// </summary>
        private void BaseInformation(object sender, EventArgs e)
        {
            object TopicName = "RG" + SwilConvert.ToInt64(this.Tag) + ".htm";
            if (File.Exists(Application.StartupPath + "\\Information.chm"))
            {
                dispHelp.ShowExternalHelp(C1.Win.C1DynamicHelp.HelpTab.Topic, TopicName);
            }
        }

        #endregion

        #region "Grid Layout"

        /// <summary>
        /// Recursion enters only group boxes, tab pages and tab controls. Grids and drop-downs
        /// inside other containers are not saved.
        /// </summary>
        public void SaveGridColProperties(Control.ControlCollection conCollection)
        {
            foreach (Control ctl in conCollection)
            {
                if (ctl is BrironexTrueDbGrid)
                {
                    BrironexTrueDbGrid dgGrid = (BrironexTrueDbGrid)ctl;
                    UIGeneral.SaveGridColProperties(dgGrid);
                }
                else if (ctl is BrironexDropDown)
                {
                    BrironexDropDown ddGrid = (BrironexDropDown)ctl;
                    UIGeneral.SaveGridColProperties(ddGrid);
                }
                else if (ctl is GroupBox)
                {
                    SaveGridColProperties(ctl.Controls);
                }
                else if (ctl is TabPage)
                {
                    SaveGridColProperties(ctl.Controls);
                }
                else if (ctl is BrironexTabControl)
                {
                    SaveGridColProperties(ctl.Controls);
                }
            }
        }

        /// <summary>
        /// Acts on the grid that contains focus only, and returns true once a layout has been saved
        /// or restored, which stops the search. Grids without focus are skipped, and containers are
        /// searched down with the same rule.
        /// </summary>
        public bool SetGridLayout(Control.ControlCollection conCollection)
        {
            foreach (Control ctl in conCollection)
            {
                if (ctl is BrironexTrueDbGrid)
                {
                    BrironexTrueDbGrid dgGrid = (BrironexTrueDbGrid)ctl;
                    if (!dgGrid.ContainsFocus)
                    {
                        continue;
                    }
                    frmReportbaseNew objLayout = new frmReportbaseNew();
                    bool IsUserLayout = true;
                    DataSet dsLayout = UIGeneral.GetGridLayout(dgGrid.FindForm().Name, dgGrid.Name, ref IsUserLayout);
                    // When a stored layout exists for this form and grid, the print-option dialog
                    // edits it. Saving then applies the Visible and AllowFocus values of each
                    // listed field that the grid still has.
                    if (dsLayout.Tables.Count > 0 && dsLayout.Tables[0].Rows.Count > 0)
                    {
                        objLayout.SetDataToPrintOption(dgGrid);
                        objLayout.SetColumnDataPrintOption(dgGrid, true);
                        if (objLayout.IsSave)
                        {
                            foreach (DataRow dr in objLayout.dtColList.Rows)
                            {
                                if (dgGrid.ContainsColumn(dr["FieldName"].ToString()))
                                {
                                    dgGrid.Splits[0].DisplayColumns[dr["FieldName"].ToString()].Visible = SwilConvert.ToBoolean(dr["Visible"]);
                                    dgGrid.Splits[0].DisplayColumns[dr["FieldName"].ToString()].AllowFocus = SwilConvert.ToBoolean(dr["AllowFocus"]);
                                }
                            }
                            BrironexMsgBox.show("New Columns Will be visible when you reload the form.\r\nGrid Columns Properties has been saved", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
                            return true;
                        }
                        // Restore deletes the stored layout. The default layout appears only after
                        // the form is reopened.
                        if (objLayout.IsRestore)
                        {
                            UIGeneral.DeleteDataToPrintOption(dgGrid.FindForm().Name, dgGrid.Name);
                            BrironexMsgBox.show("Reopen Form To Get Default Layout", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
                            return true;
                        }
                        return false;
                    }
                    // With no stored layout, the column dialog is used instead. Saving stores the
                    // grid's current properties, and restoring deletes the file named from form,
                    // parent and grid names and carries on with the remaining controls.
                    objLayout.ReportbaseSetColumn(dgGrid);
                    objLayout.SetColumnData(dgGrid, true);
                    if (objLayout.IsSave)
                    {
                        UIGeneral.SaveGridColProperties(dgGrid);
                        return true;
                    }
                    if (objLayout.IsRestore)
                    {
                        SystemClass.General.DeleteRecentDocFile(dgGrid.FindForm().Name + dgGrid.Parent.Name + dgGrid.Name);
                        continue;
                    }
                    return false;
                }
                if (ctl is GroupBox || ctl is TabPage || ctl is BrironexTabControl)
                {
                    if (SetGridLayout(ctl.Controls))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Visits grids in group boxes, tab pages and tab controls and calls RestoreDefault on each
        /// one. That method has an empty body here.
        /// </summary>
        public void GetGridToRestoreDefault(Control.ControlCollection conCollection)
        {
            foreach (Control ctl in conCollection)
            {
                if (ctl is BrironexTrueDbGrid)
                {
                    BrironexTrueDbGrid dgGrid = (BrironexTrueDbGrid)ctl;
                    RestoreDefault(dgGrid);
                }
                if (ctl is GroupBox)
                {
                    GetGridToRestoreDefault(ctl.Controls);
                }
                if (ctl is TabPage)
                {
                    GetGridToRestoreDefault(ctl.Controls);
                }
                if (ctl is BrironexTabControl)
                {
                    GetGridToRestoreDefault(ctl.Controls);
                }
            }
        }

        private void RestoreDefault(BrironexTrueDbGrid dgDtl)
        {
        }

        /// <summary>
        /// Applies display formats to grid columns: the global decimal format, dates with a
        /// separate format when the field name contains Expiry or Mfg, check boxes for booleans,
        /// and the shared date picker as editor. SetControls runs it only once, on the first load.
        /// </summary>
        private void SetGridControls(Control.ControlCollection conCollection)
        {
            foreach (Control ctl in conCollection)
            {
                if (ctl is BrironexTabControl || ctl is TabPage || ctl is BrironexGroupBox)
                {
                    SetGridControls(ctl.Controls);
                }
                else if (ctl is BrironexTrueDbGrid)
                {
                    BrironexTrueDbGrid dgGrid = (BrironexTrueDbGrid)ctl;
                    foreach (C1DisplayColumn col in dgGrid.Splits[0].DisplayColumns)
                    {
                        if (col.DataColumn.DataType == typeof(decimal))
                        {
                            col.DataColumn.NumberFormat = SystemClass.General.gblstrDecimalColFormat;
                        }
                        if (col.DataColumn.DataType == typeof(DateTime))
                        {
                            if (col.DataColumn.DataField.Contains("Expiry") || col.DataColumn.DataField.Contains("Mfg"))
                            {
                                col.DataColumn.NumberFormat = SystemClass.General.gblstrDateFormatMfgExp;
                            }
                            else
                            {
                                col.DataColumn.NumberFormat = SystemClass.General.gblstrDateFormat;
                            }
                            col.DataColumn.Editor = dtpEditor;
                        }
                        else if (col.DataColumn.DataType == typeof(bool))
                        {
                            col.DataColumn.ValueItems.Presentation = PresentationEnum.CheckBox;
                        }
                        else if (col.DataColumn.DataField.ToString().ToUpper() == "CURRQTY" && nUID > 0)
                        {
                            col.Visible = false;
                        }
                    }
                }
                else if (ctl is BrironexDropDown)
                {
                    BrironexDropDown ddGrid = (BrironexDropDown)ctl;
                    foreach (C1DisplayColumn col in ddGrid.DisplayColumns)
                    {
                        if (col.DataColumn.DataType == typeof(DateTime))
                        {
                            if (col.DataColumn.DataField.Contains("Expiry") || col.DataColumn.DataField.Contains("Mfg"))
                            {
                                col.DataColumn.NumberFormat = SystemClass.General.gblstrDateFormatMfgExp;
                            }
                            else
                            {
                                col.DataColumn.NumberFormat = SystemClass.General.gblstrDateFormat;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Used once from Load. It applies the stored column order to every grid and sets each date
        /// picker to now with the global date format.
        /// </summary>
        private void SetColumns(Control.ControlCollection conCollection)
        {
            foreach (Control ctl in conCollection)
            {
                if (ctl is BrironexTabControl || ctl is TabPage || ctl is BrironexGroupBox || ctl is GroupBox)
                {
                    SetColumns(ctl.Controls);
                }
                else if (ctl is BrironexTrueDbGrid)
                {
                    BrironexTrueDbGrid dgGrid = (BrironexTrueDbGrid)ctl;
                    UIGeneral.SetColumnSequence(dgGrid);
                }
                else if (ctl is BrironexDateTimePicker)
                {
                    BrironexDateTimePicker dtp = (BrironexDateTimePicker)ctl;
                    dtp.Value = DateTime.Now;
                    dtp.CustomFormat = SystemClass.General.gblstrDateFormat;
                    dtp.CustomFormat = SystemClass.General.gblstrDateFormat;
                }
            }
        }

        #endregion

        #region "Form State"

        /// <summary>
        /// Central state switch. It records the new record id and series, resets the print cache on
        /// a series change, sets Add or Edit mode with its rights, clears and reloads through
        /// ReadData, applies per-record edit rights, and finally refreshes the toolbar. Callers
        /// pass (0, 0) for a blank entry, or (nUID, FKSeriesID) to reload the current record.
        /// </summary>
        public void SetForm(long recID, long recSeriedID)
        {
            // Does nothing once EscapeData has allowed the window to close.
            if (IsDisposing)
            {
                return;
            }
            // The transaction-log state is cleared on every load. SetUserEditRights sets it again
            // if this record needs it.
            dsTranLog = new DataSet();
            IsTranLog = false;
            pFKSeriesID = FKSeriesID;
            nUID = recID;
            FKSeriesID = recSeriedID;
            if (pFKSeriesID != FKSeriesID)
            {
                objReport = null;
                PrintFileName = "";
            }
            int IsError = 0;
            tsbLocked.Visible = false;
            // New entry: the view-only state is dropped, dsBase rows are cleared while its tables
            // and schema are kept, save follows RightAdd, and delete, convert, recall, cancel and
            // open voucher are turned off.
            if (nUID == 0)
            {
                IsFromViewButton = false;
                dsBase.Clear();
                if (dt.Rows.Count > 0)
                {
                    IsSaveButton = tsbSave.Enabled = CTMSSave.Enabled = SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]);
                }
                IsDeleteButton = tsbDelete.Enabled = CTMSDelete.Enabled = false;
                IsConvertToDraftButton = false;
                IsRecallButton = false;
                IsCancelButton = false;
                IsOpenVoucher = false;
                IsSaveAsDraftButton = true;
                CTMSPrint.Enabled = tsbPrint.Enabled = tsbPreview.Enabled = true;
                DevMode = SystemClass.General.FormMode.Add;
            }
            else
            {
                if (nUID > 0 && MainGrid != null && !MainGrid.Focused)
                {
                    MainGrid.Focus();
                }
                // Existing record: save follows RightEdit, delete and convert follow RightDelete,
                // recall follows RightEdit, and cancel follows RightAdd. SetUserEditRights may
                // narrow these further once the record is read.
                if (dt.Rows.Count > 0)
                {
                    IsSaveButton = tsbSave.Enabled = CTMSSave.Enabled = SwilConvert.ToBoolean(dt.Rows[0]["RightEdit"]);
                    IsDeleteButton = tsbDelete.Enabled = CTMSDelete.Enabled = SwilConvert.ToBoolean(dt.Rows[0]["RightDelete"]);
                    IsConvertToDraftButton = SwilConvert.ToBoolean(dt.Rows[0]["RightDelete"]);
                    IsRecallButton = SwilConvert.ToBoolean(dt.Rows[0]["RightEdit"]);
                    IsCancelButton = SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]);
                    CTMSPrint.Enabled = tsbPrint.Enabled;
                }
                IsOpenVoucher = true;
                DevMode = SystemClass.General.FormMode.Edit;
                NewEntryNo = true;
            }
            // Clearing the controls comes before ReadData, so that the derived form fills freshly
            // emptied controls. For a new entry, the entry date is set to the last saved date.
            if (IsemptyAllControls)
            {
                EmptyAllControls(this.Controls);
                if (nUID == 0)
                {
                    if (FirstControlToFocused != null)
                    {
                        FirstControlToFocused.Focus();
                    }
                    if (dtpEntryDt != null)
                    {
                        dtpEntryDt.Value = LastEntryDate;
                    }
                }
                Remarks = "";
                ReadRemarks();
                errRemark.Clear();
                ReadData(DevMode, ref IsError);
                if (!IsTranVoucher)
                {
                    // The print format is looked up again on each load, so the dot-matrix, copies,
                    // page length and thermal settings follow the series just loaded.
                    PrintFileName = objwsGeneral.SetPrintFormatFileName(TranName, FKSeriesID, ref IsDotMatrix, ref NoOfCopies, ref PageLength, ref IsThermal);
                }
                else
                {
                    PrintFileName = "Journal Voucher";
                }
            }
            if (nUID > 0)
            {
                SetUserEditRights();
                // A record that still allows recall after SetUserEditRights is opened as
                // view-only.
                IsFromViewButton = IsRecallButton || IsFromViewButton;
            }
            // View-only turns off save, draft, save-before-print, delete, convert and cancel
            // together.
            if (IsFromViewButton)
            {
                IsSaveButton = IsSaveAsDraftButton = SaveBeforePrint = IsDeleteButton = IsConvertToDraftButton = IsCancelButton = false;
            }
            if (IsTranLog)
            {
                // Snapshot is taken after ReadData, so it holds the record as loaded.
                dsTranLog = dsBase.Copy();
            }
            // Recall stays available only in view-only mode.
            if (!IsFromViewButton)
            {
                IsRecallButton = false;
            }
            SetControls();
        }

        /// <summary>
        /// Keeps this entry in the global recent-document table, whose key is form tag, series and
        /// entry number. An existing row only gets a new status and time. A new row is added after
        /// the oldest one for this form is dropped if the form's limit has been reached.
        /// </summary>
        public void SaveRecentDocument()
        {
            if (EntryNo != 0)
            {
                object[] RecentKey = new object[] { SwilConvert.ToInt64(this.Tag), FKSeriesID, EntryNo };
                DataRow drRecent = SystemClass.General.gbldsRecentDocument.Tables["Recents"].Rows.Find(RecentKey);
                DataRow[] drFormRecents = SystemClass.General.gbldsRecentDocument.Tables["Recents"].Select("IsNull(FKFormID,0)=" + SwilConvert.ToInt64(this.Tag), "EntryDateTime Asc");
                // For example, with a limit of 10 and 10 rows already kept for this form, the row
                // with the earliest EntryDateTime is deleted before the new one is added, so the
                // count stays at 10.
                if (drFormRecents.Length >= SystemClass.General.gblintNoOfRecentDoc && drRecent == null)
                {
                    drFormRecents[0].Delete();
                    SystemClass.General.gbldsRecentDocument.Tables[0].AcceptChanges();
                }
                if (drRecent == null)
                {
                    DataRow drNew = SystemClass.General.gbldsRecentDocument.Tables[0].NewRow();
                    drNew["FKSeriesID"] = FKSeriesID;
                    drNew["Series"] = UIGeneral.GetSeriesName(FKSeriesID);
                    drNew["EntryNo"] = EntryNo;
                    drNew["Status"] = Status;
                    drNew["EntryDateTime"] = DateTime.Now;
                    drNew["ID"] = nUID;
                    drNew["FKFormID"] = SwilConvert.ToInt64(this.Tag);
                    drNew["TransactionName"] = TranName;
                    SystemClass.General.gbldsRecentDocument.Tables[0].Rows.Add(drNew);
                    return;
                }
                drRecent["Status"] = Status;
                drRecent["EntryDateTime"] = DateTime.Now;
            }
        }

        /// <summary>
        /// In Add mode only, remembers the last series used per form Tag in the LastSeries table.
        /// The row is created the first time and its series updated after that.
        /// </summary>
        public void SaveSeries()
        {
            if (DevMode == SystemClass.General.FormMode.Add)
            {
                object[] SeriesKey = new object[] { SwilConvert.ToString(this.Tag) };
                DataRow drSeries = SystemClass.General.gbldsRecentDocument.Tables["LastSeries"].Rows.Find(SeriesKey);
                if (drSeries == null)
                {
                    DataRow drNew = SystemClass.General.gbldsRecentDocument.Tables["LastSeries"].NewRow();
                    drNew["FKSeriesID"] = FKSeriesID;
                    drNew["TranName"] = TranName;
                    drNew["FKUserID"] = SystemClass.General.gblstrUserID;
                    drNew["Tag"] = this.Tag;
                    SystemClass.General.gbldsRecentDocument.Tables["LastSeries"].Rows.Add(drNew);
                    return;
                }
                drSeries["FKSeriesID"] = FKSeriesID;
            }
        }

        /// <summary>
        /// Treats three configured barcodes as commands: print, save and cancel. The current grid
        /// row, which holds the scanned command barcode, is set to ModeForm 2 first, so the row
        /// filters used by save and copy leave it out. Returns true when a command barcode was
        /// handled, even if validation or saving then failed.
        /// </summary>
        public bool BarcodeScan(long Barcode, BrironexTrueDbGrid dgGrid)
        {
            if (Barcode == SwilConvert.ToInt64(SystemClass.General.gblstrBarcodePrint))
            {
                object objSender = new object();
                EventArgs eArgs = new EventArgs();
                ((DataSet)dgGrid.DataSource).Tables[dgGrid.DataMember].Rows[dgGrid.Row]["ModeForm"] = 2;
                if (ValidData())
                {
                    if (SaveData())
                    {
                        if (dtpEntryDt != null && DevMode == SystemClass.General.FormMode.Add)
                        {
                            LastEntryDate = SwilConvert.ToDateTime(dtpEntryDt.Value);
                        }
                        objRemarks.wsInserRemark(FKSeriesID == 0 ? SwilConvert.ToInt64(this.Tag) : FKSeriesID, nUID, SwilConvert.ToInt64(this.Tag), Remarks);
                        Status = 'A';
                        if (dsBase != null && dsBase.Tables.Count > 0 && dsBase.Tables[0].Columns.Contains("FKSeriesID"))
                        {
                            SaveDataInActLog();
                            SaveRecentDocument();
                            SaveSeries();
                        }
                        if (Remarks == "")
                        {
                            long RemarkID = objRemarks.wsIsRemarkExist(FKSeriesID == 0 ? SwilConvert.ToInt64(this.Tag) : FKSeriesID, nUID, SwilConvert.ToInt64(this.Tag));
                            if (RemarkID > 0)
                            {
                                objRemarks.wsDeleteRemark(FKSeriesID == 0 ? SwilConvert.ToInt64(this.Tag) : FKSeriesID, nUID, SwilConvert.ToInt64(this.Tag));
                            }
                        }
                        MethodPrint(objSender, eArgs);
                        SetForm(0, 0);
                    }
                    else
                    {
                        MessageOnSaveError();
                    }
                }
                return true;
            }
            if (Barcode == SwilConvert.ToInt64(SystemClass.General.gblstrBarcodeSave))
            {
                object objSender = new object();
                EventArgs eArgs = new EventArgs();
                ((DataSet)dgGrid.DataSource).Tables[dgGrid.DataMember].Rows[dgGrid.Row]["ModeForm"] = 2;
                if (ValidData())
                {
                    yDraft = false;
                    if (SaveData())
                    {
                        if (dtpEntryDt != null && DevMode == SystemClass.General.FormMode.Add)
                        {
                            LastEntryDate = SwilConvert.ToDateTime(dtpEntryDt.Value);
                        }
                        objRemarks.wsInserRemark(FKSeriesID == 0 ? SwilConvert.ToInt64(this.Tag) : FKSeriesID, nUID, SwilConvert.ToInt64(this.Tag), Remarks);
                        Status = 'A';
                        if (dsBase != null && dsBase.Tables.Count > 0 && dsBase.Tables[0].Columns.Contains("FKSeriesID"))
                        {
                            SaveDataInActLog();
                            SaveRecentDocument();
                            SaveSeries();
                        }
                        if (Remarks == "")
                        {
                            long RemarkID = objRemarks.wsIsRemarkExist(FKSeriesID == 0 ? SwilConvert.ToInt64(this.Tag) : FKSeriesID, nUID, SwilConvert.ToInt64(this.Tag));
                            if (RemarkID > 0)
                            {
                                objRemarks.wsDeleteRemark(FKSeriesID == 0 ? SwilConvert.ToInt64(this.Tag) : FKSeriesID, nUID, SwilConvert.ToInt64(this.Tag));
                            }
                        }
                        NewData(objSender, eArgs);
                        SetForm(0, 0);
                    }
                    else
                    {
                        MessageOnSaveError();
                    }
                }
                return true;
            }
            // The cancel barcode discards edits and reloads the current record.
            if (Barcode == SwilConvert.ToInt64(SystemClass.General.gblstrBarcodeCancel))
            {
                ((DataSet)dgGrid.DataSource).Tables[dgGrid.DataMember].Rows[dgGrid.Row]["ModeForm"] = 2;
                object objSender = new object();
                EventArgs eArgs = new EventArgs();
                UndoData(objSender, eArgs);
                SetForm(nUID, FKSeriesID);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the stored remark for this record. The same key rule as the other remark calls is
        /// used: FKSeriesID, or the Tag when the series is 0.
        /// </summary>
        public void ReadRemarks()
        {
            Remarks = objRemarks.wsGetRemark(FKSeriesID == 0 ? SwilConvert.ToInt64(this.Tag) : FKSeriesID, nUID, SwilConvert.ToInt64(this.Tag));
        }

        /// <summary>
        /// Full save: ValidData, then the date and series checks, then SaveData, then remarks,
        /// logs, recent document, last series and backup clean-up. A non-modal form resets to a
        /// blank entry and shows the last entry number in its title, while a modal form closes. The
        /// result is nUID &gt; 0 as it stands when the method ends, so it depends on SetForm having
        /// run.
        /// </summary>
        public bool SaveMethod()
        {
            try
            {
                yDraft = false;
                if (ValidData())
                {
                    // The entry date must lie within the financial year. For example, with a year
                    // from 1 April to 31 March, 5 April of the following year is rejected.
                    if (EntryDate.Date > DateTime.MinValue.Date)
                    {
                        if (EntryDate.Date < SystemClass.General.gbldtFRDate.Date || EntryDate.Date > SystemClass.General.gbldtTODate.Date)
                        {
                            BrironexMsgBox.show("Entry Date Out of Financial Year", "Invalid Date", SwilMessageBox.SwilMessageBoxButtons.OK);
                            return false;
                        }
                    }
                    // With a lock date set, entries on or before it are refused. Entries on or
                    // after the maximum lock date are refused as well. Choosing NoTransaction
                    // there moves the global maximum forward by one day, but this save still
                    // returns false.
                    if (SystemClass.General.gbldtLockDate.Date != DateTime.MinValue.Date && EntryDate != DateTime.MinValue)
                    {
                        if (EntryDate.Date <= SystemClass.General.gbldtLockDate.Date)
                        {
                            BrironexMsgBox.show("Security Check Failed", "Invalid Date", SwilMessageBox.SwilMessageBoxButtons.OK);
                            return false;
                        }
                        if (EntryDate.Date >= SystemClass.General.gbldtLockDateMax.Date)
                        {
                            SwilMessageBox objMsgBox = new SwilMessageBox();
                            SwilMessageBox.SwilDialogResult LockResult = SwilMessageBox.SwilDialogResult.None;
                            LockResult = objMsgBox.show("Security Check Failed\r\nNot Allowed to Enter Data On And After " + SystemClass.General.gbldtLockDateMax.ToString().Substring(0, 10), "Invalid Date", SwilMessageBox.SwilMessageBoxButtons.OkNoTransaction);
                            if (LockResult == SwilMessageBox.SwilDialogResult.NoTransaction)
                            {
                                SystemClass.General.gbldtLockDateMax = SystemClass.General.gbldtLockDateMax.AddDays(1);
                            }
                            return false;
                        }
                    }
                    // Series checks run only when a series is set. Adding into a locked period is
                    // refused, and so is a date outside the series' valid range.
                    if (FKSeriesID > 0)
                    {
                        DataTable dtDeleteRight = objwsGeneral.wsGetDeleteRight(FKSeriesID, EntryDate);
                        if (dtDeleteRight.Rows.Count > 0 && SwilConvert.ToBoolean(dtDeleteRight.Rows[0]["IsLocked"]) && DevMode == SystemClass.General.FormMode.Add)
                        {
                            BrironexMsgBox.show(" Entry Date Locked ", "Invalid Date", SwilMessageBox.SwilMessageBoxButtons.OK);
                            return false;
                        }
                        if (DevMode == SystemClass.General.FormMode.Edit)
                        {
                            if (EntryDate.Date < SystemClass.General.gbldtFRDate.Date || EntryDate.Date > SystemClass.General.gbldtTODate.Date)
                            {
                                BrironexMsgBox.show(" Entry Date Out of Series Date Range", "Invalid Date", SwilMessageBox.SwilMessageBoxButtons.OK);
                                return false;
                            }
                        }
                        if (!objwsGeneral.wsSeriesDateRangeIsExist(FKSeriesID, EntryDate))
                        {
                            BrironexMsgBox.show("Series Expired", "Invalid Series", SwilMessageBox.SwilMessageBoxButtons.OK);
                            return false;
                        }
                        bool IsDateCorrect = true;
                        long FormTag = SwilConvert.ToInt64(this.Tag);
                        // The listed form tags also ask the service whether the entry date fits
                        // the record's table, id and series. A false answer stops the save without
                        // a message from this method.
                        if (FormTag == 324 || FormTag == 383 || FormTag == 385 || FormTag == 387)
                        {
                            IsDateCorrect = objwsGeneral.wsIsEntryDateCorrect("tblSalesInv_Trn", "PKSalesInvID", nUID, FKSeriesID, EntryDate);
                        }
                        else if (FormTag == 326 || FormTag == 386)
                        {
                            IsDateCorrect = objwsGeneral.wsIsEntryDateCorrect("tblSalesRtn_Trn", "PKSalesRtnID", nUID, FKSeriesID, EntryDate);
                        }
                        else if (FormTag == 328)
                        {
                            IsDateCorrect = objwsGeneral.wsIsEntryDateCorrect("tblRcpt_Trn", "PKRcptID", nUID, FKSeriesID, EntryDate);
                        }
                        else if (FormTag == 388 || FormTag == 389)
                        {
                            IsDateCorrect = objwsGeneral.wsIsEntryDateCorrect("tblSalesCrNote_Trn", "PKSalesCrNoteID", nUID, FKSeriesID, EntryDate);
                        }
                        if (!IsDateCorrect)
                        {
                            return false;
                        }
                    }
                    if (EntryDate != DateTime.MinValue)
                    {
                        // A future date asks the user to continue or discard. Any answer other
                        // than Continue cancels the save.
                        if (EntryDate.Date > DateTime.Now.Date && SwilMessageBox.SwilDialogResult.Continue != BrironexMsgBox.show("Entry Date greater than Current Date", "Invalid Date", SwilMessageBox.SwilMessageBoxButtons.ContinueDiscard))
                        {
                            return false;
                        }
                    }
                    this.Cursor = Cursors.WaitCursor;
                    if (SaveData())
                    {
                        try
                        {
                            if (dtpEntryDt != null && DevMode == SystemClass.General.FormMode.Add)
                            {
                                LastEntryDate = SwilConvert.ToDateTime(dtpEntryDt.Value);
                            }
                            if (IsTranLog)
                            {
                                objwsLog.wsSetTranLog(dsTranLog, false);
                            }
                            objRemarks.wsInserRemark(FKSeriesID == 0 ? SwilConvert.ToInt64(this.Tag) : FKSeriesID, nUID, SwilConvert.ToInt64(this.Tag), Remarks);
                            Status = 'A';
                            if (dsBase != null && dsBase.Tables.Count > 0 && dsBase.Tables[0].Columns.Contains("FKSeriesID"))
                            {
                                SaveDataInActLog();
                                SaveRecentDocument();
                                SaveSeries();
                            }
                            if (Remarks == "")
                            {
                                long RemarkID = objRemarks.wsIsRemarkExist(FKSeriesID == 0 ? SwilConvert.ToInt64(this.Tag) : FKSeriesID, nUID, SwilConvert.ToInt64(this.Tag));
                                if (RemarkID > 0)
                                {
                                    objRemarks.wsDeleteRemark(FKSeriesID == 0 ? SwilConvert.ToInt64(this.Tag) : FKSeriesID, nUID, SwilConvert.ToInt64(this.Tag));
                                }
                            }
                            // Once the data is saved, the autosave backup is no longer needed and
                            // is deleted.
                            if (File.Exists(BackUpFileName))
                            {
                                File.Delete(BackUpFileName);
                            }
                            // Series, entry number and party are captured before SetForm(0, 0)
                            // clears dsBase, so they can still be shown in the title afterwards.
                            if (!this.Modal)
                            {
                                string LastSeries = "";
                                string LastEntryNo = "";
                                string LastParty = "";
                                if (DevMode == SystemClass.General.FormMode.Add && dsBase != null && dsBase.Tables.Count > 0 && dsBase.Tables[0].Columns.Contains("FKSeriesID") && dsBase.Tables[0].Rows.Count > 0)
                                {
                                    LastSeries = SwilConvert.ToString(dsBase.Tables[0].Rows[0]["Series"]);
                                    LastEntryNo = SwilConvert.ToString(dsBase.Tables[0].Rows[0]["EntryNo"]);
                                    if (cboParty != null)
                                    {
                                        LastParty = cboParty.Text;
                                    }
                                }
                                SetForm(0, 0);
                                if (LastSeries.Trim().Length != 0)
                                {
                                    wsSeriesMaster objSeries = new wsSeriesMaster();
                                    DataSet dsSeries = objSeries.wsSeriesGetID(FKSeriesID);
                                    bool IsGenerateNo = true;
                                    if (dsSeries != null && dsSeries.Tables.Count > 0 && dsSeries.Tables[0].Rows.Count > 0)
                                    {
                                        IsGenerateNo = SwilConvert.ToBoolean(dsSeries.Tables[0].Rows[0]["GenerateNo"]);
                                    }
                                    if (IsGenerateNo)
                                    {
                                        // The title suffix starts after 13 spaces. An earlier
                                        // suffix is cut off at that point before the new one is
                                        // appended, so repeated saves show only the latest entry.
                                        if (this.Text.Contains("             "))
                                        {
                                            this.Text = this.Text.Substring(0, this.Text.IndexOf("             "));
                                        }
                                        this.Text = this.Text + "             Last Entry No was : " + LastSeries + " " + LastEntryNo + (LastParty != "" ? " (" + LastParty + ") " : "");
                                    }
                                }
                            }
                            else
                            {
                                this.Close();
                                GC.Collect();
                            }
                        }
                        catch (Exception ex)
                        {
                            SystemClass.GlobalError.ErrorHandling(101L, ex, true, ex.Message, "frmBase_FrmBase_AfterSave");
                        }
                    }
                    else
                    {
                        MessageOnSaveError();
                    }
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(101L, ex, true, ex.Message, "frmBase_FrmBase_AfterSave");
            }
            return nUID > 0;
        }

        /// <summary>
        /// Turns the flags into toolbar state. In Edit mode, any global lock date blocks save, and
        /// a record whose series location is not among the user's locations loses save, delete and
        /// save-before-print. Each button is then shown together with its separator. Grid
        /// formatting runs only on the first call.
        /// </summary>
        public void SetControls()
        {
            if (dsBase.Tables.Count > 0 && DevMode == SystemClass.General.FormMode.Edit)
            {
                if (SystemClass.General.gbldtLockDate != DateTime.MinValue && dsBase.Tables[0].Rows.Count > 0)
                {
                    varIsSave = false;
                }
                long SeriesID = 0;
                if (dsBase.Tables[0].Columns.Contains("FKSeriesID") && dsBase.Tables[0].Rows.Count > 0)
                {
                    SeriesID = SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["FKSeriesID"]);
                }
                DataSet dsSeries = objwsGeneral.wsGetSeriesDtl(SeriesID);
                if (dsSeries != null && dsSeries.Tables.Count > 0 && dsSeries.Tables[0].Rows.Count > 0)
                {
                    long LocationID = SwilConvert.ToInt64(dsSeries.Tables[0].Rows[0]["FKLocationID"]);
                    // The location list is matched as 12-character blocks. For example, location 7
                    // is searched as "7" followed by 11 spaces.
                    if (SystemClass.General.gblstrUserLocationID != null && !SystemClass.General.gblstrUserLocationID.Contains(SwilConvert.ToString(LocationID).PadRight(12, ' ')))
                    {
                        varIsSave = varIsDelete = SaveBeforePrint = false;
                    }
                }
            }
            tsbFind.Visible = varIsFind;
            tssFind.Visible = varIsFind;
            tsbNew.Visible = varIsNew;
            tssNew.Visible = varIsNew;
            tsbDelete.Visible = varIsDelete;
            tssDelete.Visible = varIsDelete;
            tsbSave.Visible = varIsSave;
            tssSave.Visible = varIsSave;
            tsbUndo.Visible = varIsUndo;
            tssUndo.Visible = varIsUndo;
            tsbBrowse.Visible = varIsBrowse && !this.Modal;
            tssBrowse.Visible = varIsBrowse && !this.Modal;
            tssSaveAsDraft.Visible = varIsSaveAsDraft;
            tsbCopy.Visible = IsCopyToNew;
            // Open Voucher is shown only for the listed form ids, and only while the record allows
            // it.
            bool ShowOpenVoucher = varIsOpenVoucher && (FormId == 304 || FormId == 309 || FormId == 314 || FormId == 324 || FormId == 326 || FormId == 383 || FormId == 388 || FormId == 389 || FormId == 393 || FormId == 328 || FormId == 310 || FormId == 372 || FormId == 344);
            tssOpenVoucher.Visible = ShowOpenVoucher;
            tsbOpenVoucher.Visible = ShowOpenVoucher;
            tsbSaveAsDraft.Visible = varIsSaveAsDraft;
            tsbPrint.Visible = IsPrint;
            tssdPrint.Visible = IsPrint;
            tsbPreview.Visible = IsPrintPreview;
            tssPrintPreview.Visible = IsPrintPreview;
            tsbPrintOption.Visible = IsPrintOption;
            tssPrintOption.Visible = IsPrintOption;
            tsbSetGridLayout.Visible = IsSetGridLayout;
            tssSetGridLayout.Visible = IsSetGridLayout;
            tsbSetColumns.Visible = IsSetGridLayout;
            tssRestoreGridFocus.Visible = IsSetGridLayout;
            tsbConvertToDraft.Visible = tssConvertToDraft.Visible = varIsConvertToDraft;
            tsbCancel.Visible = tssCancel.Visible = varIsCancel;
            tsbRecall.Visible = tssRecall.Visible = varIsRecall;
            // In Edit mode with a remark present, the Remarks button is highlighted. Any other
            // mode resets its colour.
            if (DevMode == SystemClass.General.FormMode.Edit)
            {
                if (Remarks != "")
                {
                    tsbRemark.BackColor = SystemColors.InactiveCaption;
                }
            }
            else
            {
                tsbRemark.BackColor = SystemColors.InactiveCaptionText;
            }
            if (IsFormLoad)
            {
                SetGridControls(this.Controls);
                IsFormLoad = false;
            }
        }

        /// <summary>
        /// When saving is allowed, the record is saved first. Labels are then printed from the
        /// given tables, unless the header's TrnStatus is "C". The record is reloaded before the
        /// print dialog opens and reset afterwards if the save succeeded.
        /// </summary>
        public void PrintBarcode(BrironexTrueDbGrid dgInvDtl, DataSet dsPurInv, string TableName, string TableUnique, char TranType)
        {
            bool IsSaved = false;
            if (IsSaveButton && ValidData())
            {
                IsSaved = SaveData();
                SaveRecentDocument();
                SaveSeries();
            }
            if (dsPurInv.Tables[0].Rows.Count > 0 && SwilConvert.ToString(dsPurInv.Tables[0].Rows[0]["TrnStatus"]).Trim() != "C")
            {
                SetForm(nUID, FKSeriesID);
                FrmPrintBarcode objPrintBarcode = new FrmPrintBarcode(dsPurInv.Tables[TableName], dsPurInv.Tables[TableUnique], false);
                objPrintBarcode.ShowDialog();
            }
            if (IsSaved)
            {
                SetForm(0, 0);
            }
        }

        /// <summary>
        /// With the grid focused and the current row's Qty above 0, labels are printed for that row
        /// only. The row is matched by SrNo and copied into a cloned, otherwise empty data set.
        /// Without focus, printing falls back to the whole document.
        /// </summary>
        public void PrintBarcodeOnRightClick(BrironexTrueDbGrid dgInvDtl, DataSet dsPurInv, string TableName, string TableUnique, char TranType)
        {
            if (dgInvDtl.Focused)
            {
                dgInvDtl.UpdateData();
                if (SwilConvert.ToInt64(dgInvDtl.Columns["Qty"].CellValue(dgInvDtl.Row)) > 0)
                {
                    DataSet dsPrint = dsPurInv.Clone();
                    DataRow[] drRow = dsPurInv.Tables[TableName].Select("SrNo = '" + ((DataSet)dgInvDtl.DataSource).Tables[dgInvDtl.DataMember].Rows[dgInvDtl.Row]["SrNo"] + "'");
                    if (drRow.Length > 0)
                    {
                        dsPrint.Tables[TableName].Rows.Add(drRow[0].ItemArray);
                        dsPrint.AcceptChanges();
                        FrmPrintBarcode objPrintBarcode = new FrmPrintBarcode(dsPrint.Tables[TableName], false);
                        objPrintBarcode.IsFromRightClick = true;
                        objPrintBarcode.ShowDialog();
                    }
                }
            }
            else
            {
                PrintBarcode(dgInvDtl, dsPurInv, TableName, TableUnique, TranType);
            }
        }

        /// <summary>
        /// Copies this form's rights row, found by the Tag, into dt and sets the initial button
        /// states from it. Save depends on RightAdd for a new entry and on RightEdit for an
        /// existing one. If no rights row exists, reading it throws, and the catch disables save,
        /// delete, print and column set-up.
        /// </summary>
        private void SetUserRights()
        {
            try
            {
                varFormId = SwilConvert.ToInt64(this.Tag);
                DataRow drRight = SystemClass.General.gbldsRights.Tables[0].Rows.Find(varFormId);
                dt = SystemClass.General.gbldsRights.Tables[0].Clone();
                dt.Rows.Add(drRight.ItemArray);
                if (dt.Rows.Count > 0)
                {
                    IsNewButton = tsbNew.Enabled = CTMSNew.Enabled = SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]);
                    IsDeleteButton = tsbDelete.Enabled = CTMSDelete.Enabled = SwilConvert.ToBoolean(dt.Rows[0]["RightDelete"]);
                    IsSaveButton = tsbSave.Enabled = CTMSSave.Enabled = (SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]) && nUID == 0) || (SwilConvert.ToBoolean(dt.Rows[0]["RightEdit"]) && nUID > 0);
                    tsbPrint.Enabled = CTMSPrint.Enabled = SwilConvert.ToBoolean(dt.Rows[0]["RightPrint"]);
                    // Convert-to-draft, recall, cancel and browse can only be narrowed here, never
                    // widened, because each keeps its current flag and ANDs it with the rights.
                    // Browse is also off in a modal window.
                    IsConvertToDraftButton = IsConvertToDraftButton && SwilConvert.ToBoolean(dt.Rows[0]["RightDelete"]) && SwilConvert.ToBoolean(dt.Rows[0]["RightLockDelete"]);
                    IsRecallButton = IsRecallButton && SwilConvert.ToBoolean(dt.Rows[0]["RightEdit"]) && SwilConvert.ToBoolean(dt.Rows[0]["RightLockEdit"]);
                    IsCancelButton = IsCancelButton && SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]);
                    IsBrowseButton = IsBrowseButton && !this.Modal && SwilConvert.ToBoolean(dt.Rows[0]["RightBrowse"]);
                    if (dt.Rows.Count > 1)
                    {
                        tsbSetColumns.Enabled = !SwilConvert.ToBoolean(dt.Rows[1]["RightNoAccess"]);
                    }
                }
                else
                {
                    tsbDelete.Enabled = false;
                    tsbPrint.Enabled = false;
                    tsbSave.Enabled = false;
                    CTMSDelete.Enabled = tsbDelete.Enabled;
                    CTMSSave.Enabled = tsbSave.Enabled;
                    tsbSetColumns.Enabled = false;
                }
            }
            catch
            {
                tsbDelete.Enabled = false;
                tsbPrint.Enabled = false;
                tsbSave.Enabled = false;
                CTMSDelete.Enabled = tsbDelete.Enabled;
                CTMSSave.Enabled = tsbSave.Enabled;
                CTMSPrint.Enabled = tsbPrint.Enabled;
                tsbSetColumns.Enabled = false;
            }
        }

        /// <summary>
        /// Narrows the buttons for the loaded record by its status, lock and print count. Only
        /// headers with a PRINT_COUNT column take part in the status and lock rules, and only
        /// headers with a DraftMode column take part in the cancelled and draft rules. Any
        /// exception disables save, delete and print.
        /// </summary>
        private void SetUserEditRights()
        {
            try
            {
                if (dt.Rows.Count > 0 && dsBase != null && dsBase.Tables.Count > 0 && dsBase.Tables[0].Rows.Count > 0)
                {
                    DataRow drHeader = dsBase.Tables[0].Rows[0];
                    if (dsBase.Tables[0].Columns.Contains("PRINT_COUNT"))
                    {
                        if (nUID > 0)
                        {
                            // Recall stays as set only when the record's Status or TrnStatus is
                            // "C". Any other status turns it off, and a TrnStatus "C" also hides
                            // Open Voucher.
                            if (dsBase.Tables[0].Columns.Contains("Status") && SwilConvert.ToString(drHeader["Status"]).Trim() == "C")
                            {
                                IsRecallButton = IsRecallButton;
                            }
                            else if (dsBase.Tables[0].Columns.Contains("TrnStatus") && SwilConvert.ToString(drHeader["TrnStatus"]).Trim() == "C")
                            {
                                IsRecallButton = IsRecallButton;
                                IsOpenVoucher = false;
                            }
                            else
                            {
                                IsRecallButton = false;
                            }
                        }
                        long FormTag = SwilConvert.ToInt64(this.Tag);
                        // For the listed form tags: if the record is the last in its series,
                        // delete and convert need RightDelete and RightLockDelete while the series
                        // is locked. If it is not the last, both are turned off. Separately, a
                        // locked series needs RightEdit and RightLockEdit to save.
                        if (FormTag == 322 || FormTag == 324 || FormTag == 326 || FormTag == 382 || FormTag == 383 || FormTag == 385 || FormTag == 386 || FormTag == 387 || FormTag == 388 || FormTag == 389 || FormTag == 328)
                        {
                            if (dsBase.Tables[0].Columns.Contains("FKSeriesID"))
                            {
                                DataTable dtDeleteRight = objwsGeneral.wsGetDeleteRight(SwilConvert.ToInt64(drHeader["FKSeriesID"]), SwilConvert.ToDateTime(drHeader["EntryDate"]));
                                if (dtDeleteRight.Rows.Count > 0)
                                {
                                    PKSeriesLnkID = SwilConvert.ToInt64(dtDeleteRight.Rows[0]["PKSeriesLnkID"]);
                                    if (SwilConvert.ToInt64(drHeader["EntryNo"]) == SwilConvert.ToInt64(dtDeleteRight.Rows[0]["SeriesNo"]) && PKSeriesLnkID > 0)
                                    {
                                        if (SwilConvert.ToBoolean(dtDeleteRight.Rows[0]["IsLocked"]))
                                        {
                                            if (SwilConvert.ToBoolean(dt.Rows[0]["RightDelete"]) && SwilConvert.ToBoolean(dt.Rows[0]["RightLockDelete"]))
                                            {
                                                IsTranLog = true;
                                                IsConvertToDraftButton = IsConvertToDraftButton;
                                                IsDeleteButton = tsbDelete.Enabled = IsDeleteButton;
                                            }
                                            else
                                            {
                                                IsConvertToDraftButton = false;
                                                IsDeleteButton = false;
                                            }
                                        }
                                        else
                                        {
                                            IsDeleteButton = tsbDelete.Enabled = IsDeleteButton;
                                            IsConvertToDraftButton = IsConvertToDraftButton;
                                        }
                                    }
                                    else
                                    {
                                        IsConvertToDraftButton = false;
                                        IsDeleteButton = false;
                                    }
                                    if (SwilConvert.ToBoolean(dtDeleteRight.Rows[0]["IsLocked"]))
                                    {
                                        if (SwilConvert.ToBoolean(dt.Rows[0]["RightEdit"]) && SwilConvert.ToBoolean(dt.Rows[0]["RightLockEdit"]))
                                        {
                                            IsTranLog = true;
                                            IsSaveButton = tsbSave.Enabled = IsSaveButton;
                                        }
                                        else
                                        {
                                            IsSaveButton = tsbSave.Enabled = false;
                                        }
                                    }
                                }
                            }
                        }
                        // A record printed at least once needs lock rights: edit and lock-edit for
                        // save, cancel and recall, delete and lock-delete for delete and convert,
                        // print and lock-print for printing. The context menu then mirrors the
                        // toolbar.
                        int PrintCount = SwilConvert.ToInt32(drHeader["PRINT_COUNT"]);
                        if (PrintCount > 0)
                        {
                            if (SwilConvert.ToBoolean(dt.Rows[0]["RightEdit"]) && SwilConvert.ToBoolean(dt.Rows[0]["RightLockEdit"]) && nUID > 0)
                            {
                                IsTranLog = true;
                                IsSaveButton = tsbSave.Enabled = IsSaveButton;
                                IsCancelButton = IsCancelButton;
                                IsRecallButton = IsRecallButton;
                            }
                            else
                            {
                                IsSaveButton = tsbSave.Enabled = false;
                                IsCancelButton = IsRecallButton = false;
                            }
                            if (SwilConvert.ToBoolean(dt.Rows[0]["RightDelete"]) && SwilConvert.ToBoolean(dt.Rows[0]["RightLockDelete"]))
                            {
                                IsTranLog = true;
                                IsDeleteButton = tsbDelete.Enabled = IsDeleteButton;
                                IsConvertToDraftButton = IsConvertToDraftButton;
                            }
                            else
                            {
                                IsDeleteButton = tsbDelete.Enabled = false;
                                IsConvertToDraftButton = false;
                            }
                            if (SwilConvert.ToBoolean(dt.Rows[0]["RightPrint"]) && SwilConvert.ToBoolean(dt.Rows[0]["RightLockPrint"]))
                            {
                                tsbPrint.Enabled = IsPrint;
                            }
                            else
                            {
                                tsbPrint.Enabled = false;
                            }
                            CTMSSave.Enabled = tsbSave.Enabled;
                            CTMSDelete.Enabled = tsbDelete.Enabled;
                            CTMSPrint.Enabled = tsbPrint.Enabled;
                        }
                    }
                    if (nUID > 0 && dsBase.Tables[0].Columns.Contains("DraftMode"))
                    {
                        bool IsCancelled = false;
                        if (dsBase.Tables[0].Columns.Contains("TrnStatus"))
                        {
                            // TrnStatus "C" marks the title as cancelled once. TrnStatus "L" shows
                            // the lock icon, with the header's StatusMessage as its tooltip, and
                            // makes the record read-only.
                            if (SwilConvert.ToString(drHeader["TrnStatus"]).Trim() == "C")
                            {
                                IsCancelled = true;
                                if (!this.Text.Contains(" (Cancelled)"))
                                {
                                    this.Text = this.Text + " (Cancelled)";
                                }
                            }
                            else if (SwilConvert.ToString(drHeader["TrnStatus"]).Trim() == "L")
                            {
                                tsbLocked.Visible = true;
                                IsSaveButton = IsSaveAsDraftButton = SaveBeforePrint = IsDeleteButton = false;
                                tsbLocked.ToolTipText = drHeader["StatusMessage"].ToString();
                            }
                        }
                        else if (dsBase.Tables[0].Columns.Contains("Status") && SwilConvert.ToString(drHeader["Status"]).Trim() == "C")
                        {
                            IsCancelled = true;
                            this.Text = this.Text + " (Cancelled)";
                        }
                        // A cancelled record cannot be printed, previewed, deleted, saved,
                        // drafted, converted or cancelled again.
                        if (IsCancelled)
                        {
                            tsbPreview.Enabled = CTMSPrint.Enabled = tsbPrint.Enabled = IsDeleteButton = tsbDelete.Enabled = CTMSDelete.Enabled = false;
                            IsSaveButton = IsSaveAsDraftButton = SaveBeforePrint = IsConvertToDraftButton = IsCancelButton = false;
                        }
                        else
                        {
                            // For a record that is not cancelled, save-as-draft stays visible only
                            // if it already was and the record is a draft. A draft is marked in
                            // the title and loses Open Voucher, convert and cancel.
                            bool IsDraft = SwilConvert.ToBoolean(drHeader["DraftMode"]);
                            IsSaveAsDraftButton = tssSaveAsDraft.Visible = tsbSaveAsDraft.Visible = CTMSSaveAsDraft.Visible = tsbSaveAsDraft.Visible && IsDraft;
                            if (IsDraft)
                            {
                                if (!this.Text.Contains(" (Drafted)"))
                                {
                                    this.Text = this.Text + " (Drafted)";
                                }
                                IsDeleteButton = tsbDelete.Enabled = CTMSDelete.Enabled = IsDeleteButton;
                                IsOpenVoucher = IsConvertToDraftButton = IsCancelButton = false;
                            }
                        }
                    }
                }
            }
            catch
            {
                tsbDelete.Enabled = false;
                tsbPrint.Enabled = false;
                tsbSave.Enabled = false;
                CTMSDelete.Enabled = tsbDelete.Enabled;
                CTMSSave.Enabled = tsbSave.Enabled;
                CTMSPrint.Enabled = tsbPrint.Enabled;
            }
        }

        /// <summary>
        /// Decides whether the current entry may be left. Returns true and sets IsDisposing, which
        /// blocks SetForm, when leaving is allowed. Returns false and cancels the close when the
        /// user answers No. The prompt appears only in non-modal windows, when ShowExitMsg is on,
        /// saving is possible, and there is live data.
        /// </summary>
        private bool EscapeData(object sender, FormClosingEventArgs e)
        {
            IsDisposing = false;
            if (!this.Modal)
            {
                // For product detail, the live rows are those with a product that are not ModeForm
                // 2. Without any, the "Price Difference" or "Price_Diff" table is checked with the
                // same filter.
                if (ShowExitMsg && dsBase.Tables.Count > 1 && dsBase.Tables[1].Columns.Contains("FKProdID") && dsBase.Tables[1].Columns.Contains("ModeForm"))
                {
                    DataRow[] drDetail = dsBase.Tables[1].Select(" Isnull(FKProdID,0) <> 0 And IsNull(ModeForm,0) <> 2");
                    if (IsSaveButton && tsbSave.Enabled && drDetail.Length > 0)
                    {
                        if (SwilMessageBox.SwilDialogResult.No == BrironexMsgBox.show("Do You Want To Quit", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.YesNo))
                        {
                            e.Cancel = true;
                            return false;
                        }
                    }
                    else if (IsSaveButton && tsbSave.Enabled && (dsBase.Tables.Contains("Price Difference") || dsBase.Tables.Contains("Price_Diff")))
                    {
                        if (dsBase.Tables.Contains("Price Difference"))
                        {
                            drDetail = dsBase.Tables["Price Difference"].Select(" Isnull(FKProdID,0) <> 0 And IsNull(ModeForm,0) <> 2");
                        }
                        else if (dsBase.Tables.Contains("Price_Diff"))
                        {
                            drDetail = dsBase.Tables["Price_Diff"].Select(" Isnull(FKProdID,0) <> 0 And IsNull(ModeForm,0) <> 2");
                        }
                        if (IsSaveButton && tsbSave.Enabled && drDetail.Length > 0 && SwilMessageBox.SwilDialogResult.No == BrironexMsgBox.show("Do You Want To Quit", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.YesNo))
                        {
                            e.Cancel = true;
                            return false;
                        }
                    }
                }
                else if (ShowExitMsg && dsBase.Tables.Count > 1 && dsBase.Tables[1].Columns.Contains("FKAccountID") && dsBase.Tables[1].Columns.Contains("ModeForm"))
                {
                    DataRow[] drAccount = dsBase.Tables[1].Select(" Isnull(FKAccountID,0) <> 0 And IsNull(ModeForm,0) <> 2");
                    if (((IsSaveButton && tsbSave.Enabled) || (IsSaveAsDraftButton && tsbSaveAsDraft.Enabled)) && drAccount.Length > 0 && SwilMessageBox.SwilDialogResult.No == BrironexMsgBox.show("Do You Want To Quit", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.YesNo))
                    {
                        e.Cancel = true;
                        return false;
                    }
                }
                else if (ShowExitMsg && !this.Modal && IsSaveButton && tsbSave.Enabled && SwilMessageBox.SwilDialogResult.No == BrironexMsgBox.show("Do You Want To Quit", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.YesNo))
                {
                    e.Cancel = true;
                    return false;
                }
            }
            // Leaving drops the autosave backup, so a later Load does not treat it as unsaved
            // work.
            if (File.Exists(BackUpFileName))
            {
                File.Delete(BackUpFileName);
            }
            IsDisposing = true;
            return true;
        }

        private void MessageOnSaveError()
        {
            BrironexMsgBox.show("There is Problem while Saving Data", "Save Data", SwilMessageBox.SwilMessageBoxButtons.OK);
        }

        /// <summary>
        /// Derives the activity type from DevMode: 'E' for Edit, 'D' for Delete, and 'A' otherwise.
        /// Logging happens only when a series combo exists.
        /// </summary>
        private void SaveDataInActLog()
        {
            char ActType = DevMode == SystemClass.General.FormMode.Edit ? 'E' : (DevMode == SystemClass.General.FormMode.Delete ? 'D' : 'A');
            if (cmbSeries != null)
            {
                SaveDataInActLog(ActType);
            }
        }

        /// <summary>
        /// Describes the entry as "Entry No: &lt;series&gt; &lt;number&gt;", with " For Party
        /// (&lt;party&gt;) " added when a party is shown. For example, "Entry No: INV 12 For Party
        /// (ABC) ". Reads the header row's EntryNo, so dsBase must hold one.
        /// </summary>
        private void SaveDataInActLog(char ActType)
        {
            string Series = "";
            string EntryNumber = "";
            string Party = "";
            Series = cmbSeries.Text;
            EntryNumber = SwilConvert.ToString(dsBase.Tables[0].Rows[0]["EntryNo"]);
            if (cboParty != null)
            {
                Party = cboParty.Text;
            }
            string ActDescription = "Entry No: " + Series + " " + EntryNumber + (Party != "" ? " For Party (" + Party + ") " : "");
            UIGeneral.SaveActLog(SystemClass.General.gblstrUserID, FKSeriesID, nUID, ActType, ActDescription);
        }

        /// <summary>
        /// Builds a report only when none is cached or when previewing, so repeated prints reuse
        /// one object while each preview gets a fresh one. The report's connection string is
        /// cleared and its data comes from dsBase through SetDoc. A cancelled or failed document
        /// closes the report. Errors are reported as a format missing required fields.
        /// </summary>
        public void SetPrnt(string TransactionPrintFileName, bool IsPrintPreview, bool IsDotMatrix, short Copy, short PageLength)
        {
            try
            {
                if (objReport == null || IsPrintPreview)
                {
                    objReport = new Report(IsTranVoucher ? "V_JR" : TranAlias, TransactionPrintFileName, IsPrintPreview, IsDotMatrix, PageLength, IsThermal);
                    objReport.c1Report1.DataSource.ConnectionString = null;
                }
                if (!objReport.c1Report1.Cancel)
                {
                    if (UIGeneral.SetDoc(objReport, IsPrintPreview, IsTranVoucher ? "V_JR" : TranAlias, dsBase, Copy, 0, 0, PageLength, true))
                    {
                        if (IsPrintPreview)
                        {
                            objReport.MethodPreview();
                            objReport.ShowDialog();
                        }
                    }
                    else
                    {
                        objReport.Close();
                        GC.Collect();
                    }
                }
                else
                {
                    objReport.Close();
                    GC.Collect();
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(104L, ex, true, "Format not Contain Required Fields", "FrmPrintInput");
                if (objReport != null)
                {
                    objReport.Close();
                }
                GC.Collect();
            }
        }

        /// <summary>
        /// Looks up the record id from the chosen series, the entry number and the entry date, and
        /// loads it when one is found. The lookup is skipped during close, without a positive
        /// series, or when the entry number is not a positive number.
        /// </summary>
        private void GetnUIDOfForm()
        {
            if (!IsDisposing)
            {
                long SeriesID = SwilConvert.ToInt64(cmbSeries.SelectedValue);
                if (SeriesID > 0 && UIGeneral.IsDigit(SwilConvert.ToString(cmbEntryNo.Text)) && SwilConvert.ToInt64(cmbEntryNo.Text) > 0)
                {
                    nUID = UIGeneral.GetnUID(TranAlias, SwilConvert.ToString(SeriesID), cmbEntryNo.Text.Trim(), SwilConvert.ToDateTime(dtpEntryDt.Value));
                    if (nUID != 0)
                    {
                        SetForm(nUID, SeriesID);
                    }
                }
            }
        }

        #endregion
    }   
}
