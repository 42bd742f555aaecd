/*
 * Serves as the base master form that data-entry forms extend: it wires a toolbar, a right-click
 * menu and Alt-key shortcuts to overridable hooks (NewData, ReadData, SaveData, DeleteData,
 * UndoData, ValidData and the print methods). It keeps the button set in step with the user's
 * rights and the current mode. On load it copies the rights row for the form's Tag into dt, runs
 * the subclass's SetFormLoad, then calls SetForm with nUID. SetForm is the hub: it picks Add mode
 * for id 0 or Edit mode otherwise, clears the controls, calls ReadData, marks locked records from
 * dsBase, loads remarks and refreshes the buttons and grid columns. Save, delete and undo each
 * finish by calling SetForm again, or by closing the form when it is shown modally.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dravevo.Custom_Controls;
using Dravevo.Base;
using System.IO;

namespace Dravevo
{
    public partial class frmBaseMaster : BrironexForm
    {
        #region Public variables.
        /// <summary>
        /// Id of the record being shown. Zero means a new record: SetForm puts the form in Add mode
        /// for 0 and in Edit mode for any other value, and the remark calls use this id as the
        /// record key.
        /// </summary>
        public long nUID = 0;
        public long FKSeriesID = 0;
        /// <summary>
        /// Passed twice to every remarks web-service call, together with nUID, to identify which
        /// form a remark belongs to. It is separate from varFormId, which SetUserRights reads from
        /// Tag.
        /// </summary>
        public long FormID = 0;
        /// <summary>
        /// Set just before SaveData runs: true on the draft paths and false on the normal save
        /// paths, so an overriding SaveData can read it to decide how to store the record.
        /// </summary>
        public bool yDraft = false;
        public SwilMessageBox BrironexMsgBox;

        /// <summary>
        /// These backing fields are the visibility flags that SetControls and the context-menu
        /// handlers read. Rights checks and SetForm overwrite the Save, New and Delete flags, so a
        /// subclass setting them before load can still see them replaced.
        /// </summary>
        private bool varIsNew = true;
        private bool varIsFind = true;
        private bool varIsDelete = true;
        private bool varIsSave = true;
        private bool varIsCancel = true;
        private bool varIsPreview = true;
        /// <summary>
        /// Filled from the form's Tag in SetUserRights and used as the key into the global rights
        /// table.
        /// </summary>
        private long varFormId;
        private bool varIsSaveAsDraft = false;
        private bool varIsSetGridLayout = true;
        /// <summary>
        /// Current mode. SetForm sets it to Add or Edit, and the delete paths switch it to Delete
        /// just before DeleteData runs so overrides can tell which operation is in progress.
        /// </summary>
        public SystemClass.General.FormMode DevMode;
        
        #endregion

        #region Public Variables.
        /// <summary>
        /// Caption used only by the context-menu Print and Preview items; the toolbar print paths
        /// use the form's Text instead.
        /// </summary>
        public string Headername = "";
        /// <summary>
        /// Remark text for the current record. SetForm clears it and ReadRemarks reloads it from
        /// the service, the remark dialog edits it, and SetSave writes it back. SetControls colours
        /// the remark button by whether it is empty.
        /// </summary>
        public string Remarks = "";
        /// <summary>
        /// Expected to be filled by an overriding ReadData. SetForm inspects the first row of its
        /// first table for a StatusMessage column to decide whether the record is locked.
        /// </summary>
        public DataSet dsBase = new DataSet();
        /// <summary>
        /// Static, so it is shared by every instance of this form and its subclasses. SetForm
        /// clears controls and reloads data only while it is true.
        /// </summary>
        private static bool IsemptyAllControls = true;

        wsTrekkerWinServices.wsLogin objLogin = new wsTrekkerWinServices.wsLogin();
        wsTrekkerWinServices.wsRemarks objRemarks = new wsTrekkerWinServices.wsRemarks();
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        
        private DataSet dsUserRightAccess = new DataSet();
        /// <summary>
        /// Holds a one-row copy of this form's entry in the global rights table. SetForm reads
        /// RightAdd, RightEdit and RightDelete from row 0 each time the mode changes.
        /// </summary>
        private DataTable dt = new DataTable();
        #endregion

        #region ConstructorS
        public frmBaseMaster()
        {
            // Filter flags are set here and set again in the Load handler.
            InitializeComponent();
            dgName.AllowFilter = true;
            dgName.IsFilter = false;
        }
        #endregion

        #region Propertys.

        /// <summary>
        /// Changing any of these flags only affects the screen at the next SetControls call, which
        /// SetForm and the Load handler make, or when the context menu is opened.
        /// </summary>
        public bool IsNewButton
        {
            get { return varIsNew; }
            set { varIsNew = value; }
        }

        public bool IsFindButton
        {
            get { return varIsFind; }
            set { varIsFind = value; }
        }

        public bool IsDeleteButton
        {
            get { return varIsDelete; }
            set { varIsDelete = value; }
        }

        public bool IsSaveButton
        {
            get { return varIsSave; }
            set { varIsSave = value; }
        }

        public bool IsCancelButton
        {
            get { return varIsCancel; }
            set { varIsCancel = value; }
        }
        public bool IsSaveAsDraftButton
        {
            get { return varIsSaveAsDraft; }
            set { varIsSaveAsDraft = value; }
        }
        public bool IsPreviewButton
        {
            get { return varIsPreview; }
            set { varIsPreview = value; }
        }
        public bool IsSetGridLayout
        {
            get { return varIsSetGridLayout; }
            set { varIsSetGridLayout = value; }
        }

        public long FormId
        {
            get { return varFormId; }
            set { varFormId = value; }
        }


        #endregion

        #region Events.
       
        /// <summary>
        /// The call order matters. Rights must be loaded first because SetForm reads dt.
        /// SetFormLoad prepares combos and grid columns before SetForm triggers ReadData. Captions
        /// are translated afterwards, and SetControls applies the final visibility flags last.
        /// </summary>
        private void frmBaseMaster_Load(object sender, EventArgs e)
        {
            try
            {
                BrironexMsgBox = new SwilMessageBox();
                // The grid is read-only in this form: adding, editing and deleting rows directly
                // in it are switched off.
                dgName.AllowAddNew = false;
                dgName.AllowUpdate = false;
                dgName.AllowDelete = false;
                dgName.AllowFilter = true;
                dgName.IsFilter = false;
                SetUserRights();
                SetFormLoad();
                SetForm(nUID);
                UIGeneral.SetLangCaptions(this);
                SetControls();
            }
            catch (Exception ex)
            {
                // The message box title is the form caption cut to at most 30 characters. For
                // example, a 45-character caption shows only its first 30 characters, while a
                // 15-character caption is shown whole.
                SystemClass.GlobalError.Show(ex.Message, Text.Substring(0, Math.Min(Text.Length, 30)));
            }
        }

        /// <summary>
        /// Copies the visibility flags onto the toolbar buttons and their separators. Print,
        /// Preview and the print separator all follow the single preview flag.
        /// </summary>
        public void SetControls()
        {
            tsbNew.Visible = varIsNew;
            tssNew.Visible = varIsNew;
            tsbDelete.Visible = varIsDelete;
            tssDelete.Visible = varIsDelete;
            tsbSave.Visible = varIsSave;
            tssSave.Visible = varIsSave;
            tsbUndo.Visible = varIsCancel;
            tssUndo.Visible = varIsCancel;
            tssSaveAsDraft.Visible = varIsSaveAsDraft;
            tsbSaveAsDraft.Visible = varIsSaveAsDraft;
            tsbPrint.Visible = varIsPreview;
            tssPrint.Visible = varIsPreview;
            tsbPreview.Visible = varIsPreview;
            tsbSaveGridLayOut.Visible = varIsSetGridLayout;
            tssDelete.Visible = false;
            tsbSetcolumn.Visible = varIsSetGridLayout;

            // In Edit mode the remark button is highlighted when the record has a remark. In any
            // other mode, or when the remark is empty, it gets the plain colour.
            if (this.DevMode == SystemClass.General.FormMode.Edit)
            {
                if (this.Remarks != "")
                {
                    this.tsbRemark.BackColor = System.Drawing.SystemColors.InactiveCaption;
                }
                else
                {
                    this.tsbRemark.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
                }
            }
            else
            {
                this.tsbRemark.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            }

        }


        /// <summary>
        /// Reads this form's rights row, keyed by the numeric Tag, and turns it into button state.
        /// Save is allowed when the user may either add or edit. Any failure, such as a missing row
        /// making drExisted null so that ItemArray throws, lands in the catch and disables Save,
        /// Delete and Print on both the toolbar and the context menu.
        /// </summary>
        private void SetUserRights()
        {
            try
            {
                this.varFormId = GeneralClass.SwilConvert.ToInt64(this.Tag);
                DataRow drExisted = SystemClass.General.gbldsRights.Tables[0].Rows.Find(this.varFormId);
                // Clone copies only the schema of the rights table, so dt ends up holding exactly
                // the one copied row.
                this.dt = SystemClass.General.gbldsRights.Tables[0].Clone();
                this.dt.Rows.Add(drExisted.ItemArray);
                if (dt.Rows.Count > 0)
                {
                    this.IsNewButton = GeneralClass.SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]);
                    this.tsbNew.Enabled = GeneralClass.SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]);
                    this.IsDeleteButton = GeneralClass.SwilConvert.ToBoolean(dt.Rows[0]["RightDelete"]);
                    this.tsbDelete.Enabled = GeneralClass.SwilConvert.ToBoolean(dt.Rows[0]["RightDelete"]);
                    this.tsbPrint.Enabled = GeneralClass.SwilConvert.ToBoolean(dt.Rows[0]["RightPrint"]);
                    this.IsSaveButton = GeneralClass.SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]) || GeneralClass.SwilConvert.ToBoolean(dt.Rows[0]["RightEdit"]);
                    this.tsbSave.Enabled = GeneralClass.SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]) || GeneralClass.SwilConvert.ToBoolean(dt.Rows[0]["RightEdit"]);
                }
                else
                {
                    this.tsbDelete.Enabled = false;
                    this.tsbPrint.Enabled = false;
                    this.tsbSave.Enabled = false;
                }

                // Row key 1 of the rights table controls the grid-layout button: it is enabled
                // unless that row has RightNoAccess set. When that row is absent the button keeps
                // its current state.
                DataRow drrights = SystemClass.General.gbldsRights.Tables[0].Rows.Find(1);
                if (drrights != null)
                {
                    this.tsbSetcolumn.Enabled = !GeneralClass.SwilConvert.ToBoolean(drrights["RightNoAccess"]);
                }
                // The context-menu items mirror the toolbar buttons' Enabled state, so the rights
                // decided above apply to both menus.
                this.CTMSSave.Enabled = this.tsbSave.Enabled;
                this.CTMSDelete.Enabled = this.tsbDelete.Enabled;
                CTMSNew.Enabled = this.tsbNew.Enabled;
                this.CTMSPrint.Enabled = this.tsbPrint.Enabled;
            }
            catch
            {
                this.tsbDelete.Enabled = false;
                this.tsbPrint.Enabled = false;
                this.tsbSave.Enabled = false;

                this.CTMSSave.Enabled = false;
                this.CTMSDelete.Enabled = false;
                this.CTMSPrint.Enabled = false;
            }

        }

        /// <summary>
        /// The toolbar button and Alt+N both route through SetNew.
        /// </summary>
        private void tsbNew_Click(object sender, EventArgs e)
        {
            SetNew(sender, e);
        }
        /// <summary>
        /// Use For New
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetNew(object sender, EventArgs e)
        {
            // The Visible check makes the Alt+N shortcut respect the same flag as the button. The
            // remark is cleared before NewData so a new record never inherits the previous one's
            // remark.
            if (this.tsbNew.Visible)
            {
                Remarks = "";
                NewData(sender, e);
                SetForm(0);
            }
        }

        /// <summary>
        /// The toolbar button and Alt+S both route through SetSave.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            SetSave();
        }

        /// <summary>
        /// Use For Save
        /// </summary>
        private void SetSave()
        {
            // This path is shared by the button and Alt+S, so the Visible and Enabled checks (the
            // rights) are the only gate on the shortcut. ValidData runs before anything is saved.
            if (this.tsbSave.Visible && this.tsbSave.Enabled && ValidData())
            {
                // The remark is written after SaveData so that it is stored for the same FormID
                // and nUID. When the remark is empty, any stored remark for the record is deleted
                // instead of being left behind.
                yDraft = false;
                SaveData();

                objRemarks.wsInserRemark(FormID, nUID, FormID, Remarks);

                if (Remarks == "")
                {
                    long Count = objRemarks.wsIsRemarkExist(FormID, nUID, FormID);
                    if (Count > 0)
                    {
                        objRemarks.wsDeleteRemark(FormID, nUID, FormID);
                    }
                }
                // Modeless forms, and forms in Add mode, stay open and reset to a blank new
                // record. A modal form editing an existing record closes after saving.
                if (Modal == false || DevMode == SystemClass.General.FormMode.Add)
                {
                    SetForm(0);
                }
                else
                {
                    this.Close();
                    GC.Collect();
                }
            }
        }

        /// <summary>
        /// Lets the subclass restore its data, then reloads the current record through SetForm.
        /// That call clears the controls and reads the record again.
        /// </summary>
        private void tsbUndo_Click(object sender, EventArgs e)
        {
            UndoData(sender, e);
            SetForm(nUID);
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            Delete(sender, e);
        }

        /// <summary>
        /// Only an existing record in Edit mode can be deleted, only with the delete right (the
        /// button's Enabled), and only after the user confirms.
        /// </summary>
        private void Delete(object sender, EventArgs e)
        {
            // Both the toolbar button and Alt+D arrive here. Visible and Enabled carry the delete
            // right, and Edit mode ensures there is an existing record to delete.
            if (this.tsbDelete.Visible && this.tsbDelete.Enabled && DevMode == SystemClass.General.FormMode.Edit)
            {
                if (DialogResult.Yes == SystemClass.GlobalError.Show("WntToDel", "Confirm Delete", MessageBoxButtons.YesNo))
                {
                    // The mode is switched to Delete before DeleteData so the override can see it.
                    // If DeleteData reports failure, nothing else happens and the mode stays
                    // Delete until the next SetForm.
                    DevMode = SystemClass.General.FormMode.Delete;
                    bool flgDel = false;
                    flgDel = DeleteData(sender, e);
                    if (flgDel == true)
                    {
                        // After a successful delete, any remark stored for the record is removed
                        // as well.
                        long Count = objRemarks.wsIsRemarkExist(FormID, nUID, FormID);
                        if (Count > 0)
                        {
                            objRemarks.wsDeleteRemark(FormID, nUID, FormID);
                        }

                        // DevMode is Delete at this point, so the Add test cannot match and the
                        // choice rests on Modal alone: modeless forms reset to a new record, modal
                        // ones close.
                        if (Modal == false || DevMode == SystemClass.General.FormMode.Add)
                        {
                            SetForm(0);
                        }
                        else
                        {
                            this.Close();
                        }
                    }
                }
            }
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            MethodPrint(sender, e);
        }

        private void tsbPreview_Click(object sender, EventArgs e)
        {
            MethodPreview(sender, e);
        }

        /// <summary>
        /// By default this previews the grid using the form caption as the title; subclasses may
        /// override it. Alt+V also calls it.
        /// </summary>
        public virtual void MethodPreview(object sender, EventArgs e)
        {
            PrintData.PrintPreview(dgName, this.Text, this.Text, true);
        }

        private void tsbHelp_Click(object sender, EventArgs e)
        {
            CommonUI.frmHelp objFrmHelp = new Dravevo.CommonUI.frmHelp();
            objFrmHelp.Show();
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
            GC.Collect();
        }
        #endregion

        #region Methods.

        /// <summary>
        /// The virtual methods below are hooks for subclasses. The base versions do nothing, except
        /// that ValidData and DeleteData return true and the print methods print the grid.
        /// </summary>
        public virtual void InitData()
        {
        }

        public virtual void SetFormLoad()
        {
            //This method uses for form load initialisation like combo bind
            //grid column properties.
        }

        public virtual void ReadData(SystemClass.General.FormMode nMode)
        {
            // Is used for read data
        }

        public virtual void NewData(object sender, EventArgs e)
        {
            //Is used for new data .
            //is set controll's empty.
        }

        public virtual void FillDataInControls()
        {
            //uses for fill data in controlls.
        }

        public virtual void FillDataTable()
        {
            // Is used for fill table .
            
        }

        public virtual void SaveData()
        {
            // Is used for save the data
        }

        /// <summary>
        /// Returning false stops every save and draft path before yDraft is set or SaveData runs.
        /// </summary>
        public virtual bool ValidData()
        {
            //Use for valid data.
            return true;
        }

        public virtual void UndoData(object sender, EventArgs e)
        {
            //Cancil the data.
        }

        /// <summary>
        /// The return value reports success. The toolbar delete path only removes remarks and
        /// resets or closes the form when this returns true.
        /// </summary>
        public virtual bool DeleteData(object sender, EventArgs e)
        {
            // Use For delete data
            return true;
        }

        /// <summary>
        /// Prints the grid with the form caption as the title; this is used by the toolbar Print
        /// button and Alt+P.
        /// </summary>
        public virtual void MethodPrint(object sender, EventArgs e)
        {
            //use for Data Print.
            PrintData.Print(dgName, this.Text, this.Text, true);
        }

        public virtual void MethodPrintPreview(object sender, EventArgs e)
        {
            //use for PrintPreview.
        }

        public virtual void MethodHelp(object sender, EventArgs e)
        {
            //uses for Help
        }

        public virtual void ExitData(object sender, EventArgs e)
        {
            // Go back on the prew form

            this.Close();
            GC.Collect();
        }

        /// <summary>
        /// Called on grid double-click, Alt+E in the grid and the Edit menu item, typically to open
        /// the selected row.
        /// </summary>
        public virtual void OnDoubleClick(object sender, EventArgs e)
        {
        }

        private void dgName_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(sender, e);
        }

        /// <summary>
        /// This method is used for setting forms to proper mode.
        /// </summary>
        /// <param name="recID"></param>
        public void SetForm(long recID)
        {
            // Read Data and settings controlls.
            tsbLocked.Visible = false;
            // Setting nUID here keeps ReadData, ReadRemarks and the remark calls on the same
            // record that the mode is derived from.
            this.nUID = recID;
            if (this.nUID == 0)
            {
                // For a new record, Save follows RightAdd and Delete is hidden and disabled. For
                // an existing record, Save follows RightEdit, while Delete is shown and enabled
                // according to RightDelete.
                if (this.dt.Rows.Count > 0)
                {
                    this.IsSaveButton = GeneralClass.SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]);
                    this.tsbSave.Enabled = GeneralClass.SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]);
                    this.IsDeleteButton = false;
                    this.tsbDelete.Enabled = false;
                }
                DevMode = SystemClass.General.FormMode.Add;
            }
            else
            {
                if (this.dt.Rows.Count > 0)
                {
                    this.IsSaveButton = GeneralClass.SwilConvert.ToBoolean(dt.Rows[0]["RightEdit"]);
                    this.tsbSave.Enabled = GeneralClass.SwilConvert.ToBoolean(dt.Rows[0]["RightEdit"]);
                    this.IsDeleteButton = true;
                    this.tsbDelete.Enabled = GeneralClass.SwilConvert.ToBoolean(dt.Rows[0]["RightDelete"]);
                }
                DevMode = SystemClass.General.FormMode.Edit;
            }
            if (IsemptyAllControls == true)
            {
                // Controls are cleared and error marks removed before ReadData, so anything
                // ReadData fills in is not wiped afterwards. In Add mode the grid is also rebound.
                EmptyAllControls(this.Controls);
                errRemark.Clear();
                if (DevMode == SystemClass.General.FormMode.Add)
                {
                    dgName.Rebind(true);
                }
                Remarks = "";
                ReadData(DevMode);

                // A saved record whose first dataset row carries a non-blank StatusMessage is
                // treated as locked: the lock icon appears with the message as its tooltip, and
                // Delete is hidden once SetControls runs below.
                if (this.nUID > 0)
                {
                    if (dsBase != null)
                    {
                        if (dsBase.Tables.Count > 0)
                        {
                            if (dsBase.Tables[0].Rows.Count > 0)
                            {
                                if (dsBase.Tables[0].Columns.Contains("StatusMessage"))
                                {
                                    DataRow drStatusMessage = dsBase.Tables[0].Rows[0];
                                    if (GeneralClass.SwilConvert.ToString(drStatusMessage["StatusMessage"]).Trim().Length > 0)
                                    {
                                        tsbLocked.Visible = true;
                                        IsDeleteButton = false;
                                        this.tsbLocked.ToolTipText = drStatusMessage["StatusMessage"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
                ReadRemarks();
            }
            // Visibility is refreshed after the mode and lock checks above so the buttons reflect
            // the final flags.
            this.tsbSaveAsDraft.Visible = this.IsSaveAsDraftButton;
            this.tssSaveAsDraft.Visible = this.IsSaveAsDraftButton;
            SetControls();
            dgName.AllowColMove = true;
            // Columns are reordered and auto-sized after every SetForm. DateTime columns take the
            // global date format unless their data field name contains Expiry.
            UIGeneral.SetColumnSequence(dgName);
            for (int i = 0; i < dgName.Splits[0].DisplayColumns.Count; i++)
            {
                dgName.Splits[0].DisplayColumns[i].AutoSize();

                if (dgName.Splits[0].DisplayColumns[i].DataColumn.DataType == typeof(System.DateTime))
                {
                    if (dgName.Splits[0].DisplayColumns[i].DataColumn.DataField.Contains("Expiry") == false)
                    {
                        dgName.Splits[0].DisplayColumns[i].DataColumn.NumberFormat = SystemClass.General.gblstrDateFormat;
                    }
                }
            }
            // These checks look at dt's columns and require the grid to have rows. The User and
            // DATE_MODIFIED grid columns are then hidden, locked and made unfocusable.
            if (dt.Columns.Contains("User") == true && dgName.RowCount > 0)
            {
                dgName.Splits[0].DisplayColumns["User"].Visible = false;
                dgName.Splits[0].DisplayColumns["User"].Locked = true;
                dgName.Splits[0].DisplayColumns["User"].AllowFocus = false;
            }
            if (dt.Columns.Contains("DATE_MODIFIED") == true && dgName.RowCount > 0)
            {
                dgName.Splits[0].DisplayColumns["DATE_MODIFIED"].Visible = false;
                dgName.Splits[0].DisplayColumns["DATE_MODIFIED"].Locked = true;
                dgName.Splits[0].DisplayColumns["DATE_MODIFIED"].AllowFocus = false;
            }
            dgName.Splits[0].ColumnCaptionHeight = 30;
        }

        /// <summary>
        /// Walks a control collection and resets input controls: the date picker goes to the
        /// current time, text boxes and combos are emptied with a white background, and check boxes
        /// are unchecked. It recurses into containers such as group boxes, panels and tab controls.
        /// Other controls, including grids, are left unchanged.
        /// </summary>
        public static void EmptyAllControls(Control.ControlCollection conCollection)
        {

            foreach (Control con in conCollection)
            {
                // The date picker is tested first so that it gets a date value rather than an
                // empty text.
                if (con is ZenroLor.BrironexDateTimePicker)
                {
                    con.BackColor = System.Drawing.SystemColors.Window;
                    ZenroLor.BrironexDateTimePicker objDt = (ZenroLor.BrironexDateTimePicker)con;
                    objDt.Value = System.DateTime.Now;
                }
                else if (con is TextBox && !(con is ZenroLor.BrironexDateTimePicker))
                {
                    con.Text = "";
                    con.BackColor = System.Drawing.SystemColors.Window;
                }
                else if (con is RichTextBox)
                {
                    con.Text = "";
                    con.BackColor = System.Drawing.SystemColors.Window;
                }
                else if (con is ComboBox)
                {
                    ComboBox cmb = (ComboBox)con;
                    // SelectedIndex -1 removes the selection. Text is then cleared as well, so any
                    // typed value in the combo box is emptied too.
                    cmb.SelectedIndex = -1;
                    cmb.Text = "";
                    cmb.BackColor = System.Drawing.SystemColors.Window;
                }
                else if (con is CheckBox)
                {
                    CheckBox cb = (CheckBox)con;
                    cb.Checked = false;
                }
                else if (con is GroupBox)
                {
                    EmptyAllControls(con.Controls);
                }
                else if (con is TabPage)
                {
                    EmptyAllControls(con.Controls);
                }
                else if (con is Panel)
                {
                    EmptyAllControls(con.Controls);
                }
                else if (con is TabControl)
                {
                    EmptyAllControls(con.Controls);
                }
                else if (con is ZenroLor.BrironexTextBox)
                {
                    EmptyAllControls(con.Controls);
                }
                else if (con is ZenroLor.BrironexComboBox)
                {
                    ZenroLor.BrironexComboBox objCombo = (ZenroLor.BrironexComboBox)con;
                    objCombo.SelectedIndex = -1;
                    objCombo.Text = "";
                    objCombo.BackColor = System.Drawing.SystemColors.Window;
                }
                else if (con is ZenroLor.BrironexDateTextBox)
                {
                    con.Text = "";
                }
                else if (con is ZenroLor.BrironexCheckBox)
                {
                    CheckBox cb = (CheckBox)con;
                    cb.Checked = false;
                }
                else if (con is ZenroLor.BrironexPanel)
                {
                    EmptyAllControls(con.Controls);
                }
                else if (con is ZenroLor.BrironexTabControl)
                {
                    EmptyAllControls(con.Controls);
                }
                else
                {
                    if (con is TabPage)
                    {
                        EmptyAllControls(con.Controls);
                    }
                }
            }
        }
        #endregion

        #region CONTEXT Menu Methods

        /// <summary>
        /// Unlike the toolbar path, this menu item neither checks the New button's visibility nor
        /// clears Remarks before resetting the form.
        /// </summary>
        private void CTMSNew_Click(object sender, EventArgs e)
        {
            NewData(sender, e);
            SetForm(0);
        }

        /// <summary>
        /// After a valid save, this menu item always resets to a new record. It does not write
        /// remarks and does not close a modal form.
        /// </summary>
        private void CTMSSave_Click(object sender, EventArgs e)
        {
            if (ValidData())
            {
                yDraft = false;
                SaveData();
                SetForm(0);
            }
        }

        private void CTMSSaveAsDraft_Click(object sender, EventArgs e)
        {
            if (ValidData())
            {
                yDraft = true;
                SaveData();
                SetForm(0);
            }
        }

        private void CTMSUndo_Click(object sender, EventArgs e)
        {
            UndoData(sender, e);
            SetForm(nUID);
        }

        /// <summary>
        /// This path requires Edit mode and confirmation, then resets to a new record with
        /// SetForm(0) whatever DeleteData returns.
        /// </summary>
        private void CTMSDelete_Click(object sender, EventArgs e)
        {
            if (DevMode == SystemClass.General.FormMode.Edit)
            {
                if (DialogResult.Yes == SystemClass.GlobalError.Show("WntToDel", "Confirm Delete", MessageBoxButtons.YesNo))
                {
                    DevMode = SystemClass.General.FormMode.Delete;
                    DeleteData(sender, e);
                    SetForm(0);
                }
            }
        }

        /// <summary>
        /// Uses Headername as the title rather than the form caption, and does not go through the
        /// overridable MethodPrint.
        /// </summary>
        private void CTMSPrint_Click(object sender, EventArgs e)
        {
            PrintData.Print(dgName, Headername, Headername, true);
        }

        private void CTMSPreview_Click(object sender, EventArgs e)
        {
            PrintData.PrintPreview(dgName, Headername, Headername, true);
        }

        private void CTMSHelp_Click(object sender, EventArgs e)
        {
            CommonUI.frmHelp objFrmHelp = new Dravevo.CommonUI.frmHelp();
            objFrmHelp.Show();
        }

        private void CTMSExit_Click(object sender, EventArgs e)
        {
            this.Close();
            GC.Collect();
        }
        #endregion

        private void tsbSaveAsDraft_Click(object sender, EventArgs e)
        {
            SetAsDraft(sender, e);
        }

        /// <summary>
        /// The toolbar button and Alt+R both arrive here. The draft flag is set to true before
        /// SaveData, and the form then resets to a new record.
        /// </summary>
        private void SetAsDraft(object sender, EventArgs e)
        {
            if (tsbSaveAsDraft.Visible && ValidData())
            {
                yDraft = true;
                SaveData();
                SetForm(0);
            }
        }

        /// <summary>
        /// The menu is shown first and its item visibility is then set from the same flags as the
        /// toolbar. Items not listed here keep their designer state.
        /// </summary>
        private void dgName_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CTMSBaseMaster.Show((Control)sender, e.X, e.Y);
                CTMSSaveAsDraft.Visible = IsSaveAsDraftButton;
                CTMSNew.Visible = varIsNew;
                CTMSSave.Visible = varIsSave;
                CTMSUndo.Visible = varIsCancel;
                CTMSDelete.Visible = varIsDelete;
                CTMSPreview.Visible = varIsPreview;
            }
        }

        private void frmBaseMaster_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CTMSBaseMaster.Show((Control)sender, e.X, e.Y);
                CTMSSaveAsDraft.Visible = IsSaveAsDraftButton;
                CTMSNew.Visible = varIsNew;
                CTMSSave.Visible = varIsSave;
                CTMSUndo.Visible = varIsCancel;
                CTMSDelete.Visible = varIsDelete;
                CTMSPreview.Visible = varIsPreview;
            }
        }

        /// <summary>
        /// Alt+E (without Ctrl or Shift) in the grid acts like a double-click.
        /// </summary>
        private void dgName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.E)
            {
                this.OnDoubleClick(sender, e);
            }
        }

        private void CTMEEdit_Click(object sender, EventArgs e)
        {
            OnDoubleClick(sender, e);
        }

        /// <summary>
        /// Loads the stored remark for the current FormID and nUID into Remarks, replacing whatever
        /// text was there.
        /// </summary>
        public void ReadRemarks()
        {
            Remarks = objRemarks.wsGetRemark(FormID, nUID, FormID);
        }

        private void tsbRemark_Click(object sender, EventArgs e)
        {
            BaseRemark(sender, e);
        }

        /// <summary>
        /// The remark dialog is modal. Its edited text only reaches the server when the record is
        /// next saved through SetSave.
        /// </summary>
        private void BaseRemark(object sender, EventArgs e)
        {
            CommonUI.frmRemarks objRemark = new Dravevo.CommonUI.frmRemarks(nUID, FormID, Remarks);
            objRemark.ShowDialog();
            Remarks = objRemark.Remarks;
        }

        /// <summary>
        /// The tooltip only changes when there is a remark, so once set it keeps the last remark
        /// text even after Remarks is emptied.
        /// </summary>
        private void tsbRemark_MouseEnter(object sender, EventArgs e)
        {
            if (Remarks != "")
            {
                tsbRemark.ToolTipText = Remarks;
            }
        }

        #region Grid ColumnWidth and Sequence Save

        #region SaveGridColProperties Code
        /// <summary>
        /// Saves column properties for every grid found directly in the collection or inside tab
        /// pages. Grids nested in other containers are not reached.
        /// </summary>
        public static void SaveGridColProperties(Control.ControlCollection conCollection)
        {
            foreach (Control con in conCollection)
            {
                if (con is ZenroLor.BrironexTrueDbGridNew)
                {
                    ZenroLor.BrironexTrueDbGridNew grd = (ZenroLor.BrironexTrueDbGridNew)con;
                    UIGeneral.SaveGridColProperties(grd);
                }
                if (con is TabPage)
                {
                    SaveGridColProperties(con.Controls);
                }
            }
        }
        #endregion

        private void tsbSaveGridLayOut_Click(object sender, EventArgs e)
        {
            SaveGridlayout();
        }

        /// <summary>
        /// This path is used by Alt+G and the grid-layout button. A confirmation is shown only when
        /// a focused grid was handled, and any error is silently ignored.
        /// </summary>
        private void BaseSetGridColumnVisaFocus(object sender, EventArgs e)
        {

            try
            {
                if (SaveGridColVisAndFocusProperties(this.Controls)==true)
                {
                    SystemClass.GlobalError.Show("GridColProperty", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Looks for the grid that holds focus and acts on the IsSave and IsRestore flags of a new
        /// frmReportbaseNew. On save it stores the grid's column properties. On restore it deletes
        /// the saved layout file, named from the form, parent and grid names joined together, and
        /// shows a message. It returns true when either action ran.
        /// </summary>
        public bool SaveGridColVisAndFocusProperties(Control.ControlCollection conCollection)
        {
            bool flgGrdFound = false;
            foreach (Control con in conCollection)
            {
                if (con is ZenroLor.BrironexTrueDbGridNew)
                {
                    ZenroLor.BrironexTrueDbGridNew grd = (ZenroLor.BrironexTrueDbGridNew)con;
                    if (grd.ContainsFocus == true)
                    {
                        frmReportbaseNew objReport = new frmReportbaseNew();
                        if (objReport.IsSave == true)
                        {
                            UIGeneral.SaveGridColProperties(grd);
                            flgGrdFound = true;
                            return flgGrdFound;
                        }
                        else if (objReport.IsRestore == true)
                        {
                            try
                            {
                                objwsGeneral.wsDeleteRecentDocFile(grd.FindForm().Name + grd.Parent.Name + grd.Name);
                            }
                            catch
                            { }
                            SystemClass.GlobalError.Show("ReopMasGetLay", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                            flgGrdFound = true;
                            return flgGrdFound;
                        }
                        else
                        {
                            flgGrdFound = false;
                            return flgGrdFound;
                        }
                    }
                }
                if (con is GroupBox)
                {
                    SaveGridColVisAndFocusProperties(con.Controls);
                }
                if (con is TabPage)
                {
                    SaveGridColVisAndFocusProperties(con.Controls);
                }
                if (con is ZenroLor.BrironexTabControl)
                {
                    SaveGridColVisAndFocusProperties(con.Controls);
                }
            }
            return flgGrdFound;
        }
        #endregion

        /// <summary>
        /// Every close, whether from Exit, Alt+X or the window frame, passes through here.
        /// </summary>
        private void frmBaseMaster_FormClosing(object sender, FormClosingEventArgs e)
        {
            EscapeData(sender, e); //Use For Exit
        }

        private bool EscapeData(object sender, FormClosingEventArgs e)
        {
            // Only modeless forms ask for confirmation. Answering anything but Yes cancels the
            // close. Modal forms, including those closed after saving or deleting, close without
            // asking.
            if (Modal == false && DialogResult.Yes != SystemClass.GlobalError.Show("Quit", "Alert", MessageBoxButtons.YesNo))
            {
                e.Cancel = true;
                return false;
            }
            return true;
        }

        private void frmBaseMaster_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void frmBaseMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Next)
            {
                this.dgName.Focus();
            }
            else if (e.Control ==false && e.Shift ==false && e.Alt == true && e.KeyCode == Keys.C)
            {
                UndoData(sender, e);
                SetForm(nUID);
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.D)
            {
                Delete(sender, e);
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.G)
            {
                // Alt+G respects the same rights check as the grid-layout button.
                if (this.tsbSetcolumn.Enabled)
                {
                    BaseSetGridColumnVisaFocus(sender, e);
                }
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.H)
            {
                CommonUI.frmHelp objFrmHelp = new Dravevo.CommonUI.frmHelp();
                objFrmHelp.Show();
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.I)
            {
                BaseInformation(sender, e);
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.L)
            {
                SaveGridlayout();
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.M)
            {
                BaseRemark(sender, e);
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.N)
            {
                SetNew(sender, e);
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.P)
            {
                MethodPrint(sender, e);
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.R)
            {
                SetAsDraft(sender, e);
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.S)
            {
                SetSave();
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.V)
            {
                MethodPreview(sender, e);
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.X)
            {
                Close();
            }
            
        }

        private void tsbSetcolumn_Click(object sender, EventArgs e)
        {
            BaseSetGridColumnVisaFocus(sender, e);
        }

        private void tsbInfo_Click(object sender, EventArgs e)
        {
            BaseInformation(sender, e);
           
        }
        /// <summary>
        /// Builds the help topic name from the numeric Tag. For example, a Tag of 25 gives
        /// "RG25.htm". The topic is only shown if Information.chm exists in the application's
        /// startup folder.
        /// </summary>
        private void BaseInformation(object sender, EventArgs e)
        {
            object chmFile = "RG" + GeneralClass.SwilConvert.ToInt64(Tag) + ".htm";
            if(System.IO.File.Exists(Application.StartupPath + "\\Information.chm") == true)
            {
                dispHelp.ShowExternalHelp(C1.Win.C1DynamicHelp.HelpTab.Topic, chmFile);
            }
        }

        /// <summary>
        /// Saves the grid layouts, then shows the confirmation message whether or not any grid was
        /// found.
        /// </summary>
        private void SaveGridlayout()
        {
           
            SaveGridColProperties(this.Controls);
            SwilMessageBox objMsg = new SwilMessageBox();
            objMsg.Show(SystemClass.GlobalError.GetMessage("LaySave"), "Save Layout", true);
        }
    }
}
