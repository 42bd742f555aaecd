/*
 * Base window for editing one record at a time, with New, Save, Delete, Undo, Remarks, image and
 * user-defined actions wired to ribbon buttons and Alt-key shortcuts. On Load it reads the form id
 * from Tag, applies the user's rights from the global rights table, and calls SetForm to load the
 * current record. SetForm, BaseSave and BaseDelete call virtual hooks (ReadData,
 * FillDataInControls, FillDataTable, ValidData, SaveData) that derived forms override, and they
 * share the record id nUID, the DataSet dsBase and the web-service object objwsBase. Binding on
 * bsBase is suspended while a record loads or saves and resumed afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dravevo;
using Dravevo.Base;
using GeneralClass;
using ZenroLor;
using SystemClass;

namespace MasterBase
{
    public class frmBaseFormView : frmBaseC1Form
    {
        /// <summary>
        /// Data-service object that every load, validate, save, delete, reference-check and remark
        /// call goes through; it is never created in this class, so it must be assigned before Load
        /// runs.
        /// </summary>
        internal wsTrekkerWinServices.wsMaster objwsBase;
        /// <summary>
        /// Add when nUID is zero or less and Edit otherwise, as set by SetForm; BaseDelete acts
        /// only in Edit mode.
        /// </summary>
        public SystemClass.General.FormMode DevMode;
        public  frmBaseFormView ParentTran;
        public long FKSeriesID = 0;
        /// <summary>
        /// Result of the last ValidData call, kept so BaseSave can show its warnings after
        /// validation passes.
        /// </summary>
        public VelveMex.DataSets.dsMessage dsMessages;
        public string Headername = "";
        public long FormID = 0;
        private Dravevo.frmDetailGridmsg frmMsg;
        /// <summary>
        /// Suspended before a record is loaded or saved and resumed on every exit path of SetForm
        /// and BaseSave, so bound controls don't refresh halfway through.
        /// </summary>
        public ZenroLor.BrironexBindingSource bsBase = new BrironexBindingSource();
        DataSet dsUserRightAccess = new DataSet();
        public ZenroLor.BrironexErrorProvider errRemark;
        /// <summary>
        /// Given focus after Shown, after SetForm and after UndoData, if a derived form sets it.
        /// </summary>
        public Control FirstControlToFocused;
        /// <summary>
        /// One-row copy of this form's row from the global rights table, filled by SetUserRights;
        /// it stays empty if no row was found, and SetForm then skips all rights checks.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// When true the form only views data: SetForm keeps the loaded data and sets Edit mode
        /// without reloading, and SetControls disables New, Delete, Save and Cancel Changes.
        /// </summary>
        public bool IsFromMasterLog = false;
        /// <summary>
        /// Cached user-defined popup for the current record; SetForm sets it to null so UserDefined
        /// builds a new one for the next record id.
        /// </summary>
        public Dravevo.Utilities.frmDynamicpopUp objDynamic;
        private System.ComponentModel.IContainer components = null;

       
        
        public frmBaseFormView()
        {
            InitializeComponent();
            CreateBaseControls();
            // Auto-resize stays off while the form is built; Load turns it on again once the
            // ribbon and rights are set up.
            slBase.SetAutoResize(this, false);
            CreateRibbonTabs("");
        }
        public void CreateBaseControls()
        {
            
            // Created inside the components container, so Dispose releases it along with the rest
            // of the container.
            errRemark = new BrironexErrorProvider(components);
            errRemark.BlinkRate = 1000;
            errRemark.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errRemark.ContainerControl = this;
            errRemark.RightToLeft = true;
            IsUploadImage = true;
                       
        }
        /// <summary>
        /// Load order matters: rights must be read into dt before SetForm, because SetForm enables
        /// Save and Delete from that table for the mode it picks.
        /// </summary>
        private void frmBaseFormView_Load(object sender, EventArgs e)
        {
            try
            {

                // The User Defined ribbon group is added only when a user-defined form id is set,
                // so rbtnUserDefined stays null otherwise, which BaseDelete checks for.
                if (SwilConvert.ToString(UserDefinedFormID) != "")
                {
                    rbtnUserDefined = new BrironexRibbonButton("rbtnUserDefined", "User Defined", "Ctrl+Alt+U", "User Defined(<i><u>Ctrl+Alt+U</u></i>)", C1.Win.C1Ribbon.TextImageRelation.TextBeforeImage);
                    rbtnUserDefined.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
                    rbtnUserDefined.LargeImage = MasterBase.Properties.Resources.Ctrl_Alt_U;
                    rbtnUserDefined.SmallImage = MasterBase.Properties.Resources.Ctrl_Alt_U;
                    rbtnUserDefined.Click += new System.EventHandler(this.rbtnUserDefined_Click);
                    rgbUserDefined = new BrironexRibbonGroup();
                    rgbUserDefined.Name = "rgbUserDefined";
                    rtabHome.Groups.Add(rgbUserDefined);
                    rgbUserDefined.Items.Add(rbtnUserDefined);
                   
                }
                
                FormID = SwilConvert.ToInt64(this.Tag);
                SetRibbonButtons();
                slBase.SetAutoResize(this, true);
                SetUserRights();
                SetFormLoad();
                this.Text = Dravevo.UIGeneral.GetLangCaptions(this.Text);
                // Loads the record in nUID, which is zero for a new form, so a derived form can
                // set nUID before Load to open an existing record.
                SetForm(nUID);
                SetControls();
            }
            catch (Exception ex)
            {
                // The caption is cut to at most 30 characters for the message title; for example a
                // 45-character title gives its first 30, and a 12-character one is used whole.
                SystemClass.GlobalError.Show(ex.Message, this.Text.Substring(0,
                        Math.Min(this.Text.Length, 30)));
            }
        }

        private void frmBaseFormView_Shown(object sender, EventArgs e)
        {
            gbBase.Focus();
            if (FirstControlToFocused != null)
            {
                FirstControlToFocused.Focus();
            }
        }
        /// <summary>
        /// These buttons and the View tab are never used on this form type, so they are hidden
        /// before rights are applied.
        /// </summary>
        private void SetRibbonButtons()
        {
            rbtnCancel.Visible = false;
            rbtnDraft.Visible = false;
            rbtnPrintBarcode.Visible = false;
            rtabView.Visible = false;
            rbtnPrint.Visible = false;

        }
        /// <summary>
        /// The cursor shows wait while a shortcut runs. A handled key sets SuppressKeyPress so its
        /// character never reaches the focused control, and only unhandled keys go on to the base
        /// handler.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            SetKeyDown(this, e);

            if (e.Handled)
            {
                e.SuppressKeyPress = true;
            }
            else
            {
                base.OnKeyDown(e);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only Alt with no Ctrl or Shift is matched. New, Save, Delete and Undo (Alt+A) also need
        /// their button to be visible and enabled, so shortcuts follow the user's rights, while
        /// Close (X), Remarks (M) and Information (I) always run. Alt+S saves with SetNewForm true,
        /// so the form then clears for a new record or closes when CloseForm is set.
        /// </summary>
        private bool SetKeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control || e.Alt || e.Shift))
            {
                if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.N && rbtnNew.Visible && rbtnNew.Enabled)
                {
                    BaseNew();
                    e.Handled = true;
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.S && rbtnSave.Visible && rbtnSave.Enabled)
                {
                    BaseSave(false, true, true,false);
                    e.Handled = true;
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.D && rbtnDelete.Visible && rbtnDelete.Enabled)
                {
                    BaseDelete();
                    e.Handled = true;
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.A && rbtnCancelChanges.Visible && rbtnCancelChanges.Enabled)
                {
                    BaseUndo();
                    e.Handled = true;
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.X)
                {
                    this.Close();
                    e.Handled = true;
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.M)
                {
                    this.BaseRemark();
                    e.Handled = true;
                }
                else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.I)
                {
                    this.BaseInformation();
                    e.Handled = true;
                }
            
                
            }
            return e.Handled;
        }

        private void frmBaseFormView_FormClosing(object sender, FormClosingEventArgs e)
        {
            EscapeData(sender, e);
        }

        /// <summary>
        /// Reads the Add, Edit and Delete rights for the form id in Tag. Save is allowed with
        /// either Add or Edit. If Find returns no row, reading ItemArray throws and the catch turns
        /// off Save and Delete; New keeps its default.
        /// </summary>
        private void SetUserRights()
        {
            try
            {

                varFormId = SwilConvert.ToInt64(this.Tag);
                DataRow drRights = SystemClass.General.gbldsRights.Tables[0].Rows.Find(varFormId);
                // Clone copies only the columns, so dt gets the same schema and holds just this
                // one row.
                dt = SystemClass.General.gbldsRights.Tables[0].Clone();
                dt.Rows.Add(drRights.ItemArray);
                if (dt.Rows.Count > 0)
                {
                    IsNewButton = SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]);
                    rbtnNew.Enabled =  SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]);
                    IsDeleteButton = SwilConvert.ToBoolean(dt.Rows[0]["RightDelete"]);
                    rbtnDelete.Enabled =  SwilConvert.ToBoolean(dt.Rows[0]["RightDelete"]);
                    IsSaveButton = (SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]) || SwilConvert.ToBoolean(dt.Rows[0]["RightEdit"]));
                    rbtnSave.Enabled = (SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]) || SwilConvert.ToBoolean(dt.Rows[0]["RightEdit"]));
                }
                else
                {
                    rbtnDelete.Enabled = false;
                    rbtnSave.Enabled = false;
                }

            }
            catch
            {
                rbtnDelete.Enabled = false;
                rbtnSave.Enabled = false;
            }

        }

        /// <summary>
        /// Loads record recID, or a blank record when recID is zero or less, and sets the mode and
        /// button rights for that case. For example, recID 0 gives Add mode with Save following
        /// RightAdd and Delete disabled, and recID 57 gives Edit mode with Save following RightEdit
        /// and Delete following RightDelete.
        /// </summary>
        public void SetForm(long recID)
        {

            if (bsBase != null)
                bsBase.SuspendBinding();
          
           
            rbtnLock.Enabled = false;
            if (IsFromMasterLog)
            {
                DevMode = SystemClass.General.FormMode.Edit;
            }
            else
            {
                nUID = recID;
                // The image table from an earlier record is dropped, so its images are not saved
                // again with the new record.
                if (dsBase.Tables.Contains("ImageDtl"))
                {
                    dsBase.Tables.Remove("ImageDtl");
                }
                objwsBase.wsGetUniqueData(nUID);
                objDynamic = null;
                if (nUID <= 0)
                {
                    if (dt.Rows.Count > 0)
                    {
                        IsSaveButton = SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]);
                        rbtnSave.Enabled = SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]);
                        


                        rbtnDelete.Enabled = false;
                    }
                    DevMode = SystemClass.General.FormMode.Add;
                }
                else
                {
                    if (dt.Rows.Count > 0)
                    {
                        IsSaveButton = SwilConvert.ToBoolean(dt.Rows[0]["RightEdit"]);
                        rbtnSave.Enabled  = SwilConvert.ToBoolean(dt.Rows[0]["RightEdit"]);
                        IsDeleteButton = true;
                        rbtnDelete.Enabled = SwilConvert.ToBoolean(dt.Rows[0]["RightDelete"]);
                        
                    }
                    DevMode = SystemClass.General.FormMode.Edit;
                }
            }

            // Remarks are cleared before ReadRemarks fetches them again, so a record without
            // remarks never shows the previous record's text.
            Remarks = "";
            // ReadData must run before FillDataInControls, which copies the loaded data into the
            // controls.
            ReadData(DevMode);
            FillDataInControls();
            ReadRemarks();

            SetControls();
          
            if (bsBase != null)
                bsBase.ResumeBinding();
            // Stamps the DataSet with the form id from the FormId property, which SetUserRights
            // set from Tag.
            dsBase.ExtendedProperties["Tag"] = FormId;

            if (FirstControlToFocused != null)
            {
                FirstControlToFocused.Focus();
            }
        }

        /// <summary>
        /// Outside master-log mode the rights flags set visibility, not enabled state, so a button
        /// hidden here also blocks its Alt shortcut in SetKeyDown.
        /// </summary>
        public void SetControls()
        {
            if (IsFromMasterLog)
            {
                rbtnNew.Enabled = false;
                rbtnDelete.Enabled = false ;
                rbtnSave.Enabled  = false ;
                rbtnCancelChanges.Enabled = false;
            }
            else
            {
                rbtnNew.Visible = varIsNew;
                rbtnDelete.Visible = varIsDelete;
                rbtnSave.Visible = varIsSave;
                rbtnCancelChanges.Visible = varIsCancelChanges;
            }
        }

        #region "Form Methods"
        /// <summary>
        /// Clears input controls and recurses into containers. Date pickers reset to the current
        /// time, text and combo boxes are emptied with a white background, and check boxes are
        /// unchecked. Branches are tested in order, so a control matching an earlier type never
        /// reaches a later branch.
        /// </summary>
        public static void EmptyAllControls(Control.ControlCollection conCollection)
        {

            foreach (Control con in conCollection)
            {
                if (con is ZenroLor.BrironexDateTimePicker)
                {
                    con.BackColor = System.Drawing.SystemColors.Window;
                    ZenroLor.BrironexDateTimePicker dp = (ZenroLor.BrironexDateTimePicker)con;
                    dp.Value = DateTime.Now;
                }
                else if (con is System.Windows.Forms.TextBox && !(con is ZenroLor.BrironexDateTimePicker))
                {
                    con.Text = "";
                    con.BackColor = System.Drawing.SystemColors.Window;

                }
                else if (con is System.Windows.Forms.RichTextBox)
                {
                    con.Text = "";
                    con.BackColor = System.Drawing.SystemColors.Window;
                }
                else if (con is System.Windows.Forms.ComboBox)
                {
                    System.Windows.Forms.ComboBox cmb = (System.Windows.Forms.ComboBox)con;
                    cmb.SelectedIndex = -1;
                    cmb.Text = "";
                    cmb.BackColor = System.Drawing.SystemColors.Window;

                }
                else if (con is System.Windows.Forms.CheckBox)
                {
                    System.Windows.Forms.CheckBox chk = (System.Windows.Forms.CheckBox)con;
                    chk.Checked = false;
                }
                else if (con is System.Windows.Forms.GroupBox)
                    EmptyAllControls(con.Controls);
                else if (con is System.Windows.Forms.TabPage)
                    EmptyAllControls(con.Controls);
                else if (con is System.Windows.Forms.Panel)
                    EmptyAllControls(con.Controls);
                else if (con is System.Windows.Forms.TabControl)
                    EmptyAllControls(con.Controls);
                else if (con is ZenroLor.BrironexTextBox)
                    EmptyAllControls(con.Controls);
                else if (con is ZenroLor.BrironexComboBox)
                {
                    ZenroLor.BrironexComboBox cmb = (ZenroLor.BrironexComboBox)con;
                    cmb.SelectedIndex = -1;
                    cmb.Text = "";
                    cmb.BackColor = System.Drawing.SystemColors.Window;

                }
                else if (con is ZenroLor.BrironexDateTextBox)
                {
                    con.Text = "";
                }
                else if (con is ZenroLor.BrironexCheckBox)
                {
                    System.Windows.Forms.CheckBox chk = (System.Windows.Forms.CheckBox)con;
                    chk.Checked = false;
                }
                else if (con is ZenroLor.BrironexPanel)
                    EmptyAllControls(con.Controls);
                else if (con is ZenroLor.BrironexTabControl)
                    EmptyAllControls(con.Controls);
                else if (con is System.Windows.Forms.TabPage)
                    EmptyAllControls(con.Controls);
            }
        }
        public void ReadRemarks()
        {
             // Fetches the remark text for this form and record; FormID is passed as both the
             // first and third arguments.
             Remarks = objwsBase.wsGetRemark(FormID, nUID, FormID);
        }
        #endregion

        #region "SaveGridProperties"
        /// <summary>
        /// Walks the control tree and saves the layout of each grid and the column settings of each
        /// drop-down, recursing through group boxes, tab pages, tab controls and user controls.
        /// </summary>
        public void SaveGridColProperties(Control.ControlCollection conCollection)
        {

            foreach (Control con in conCollection)
            {


                if (con is ZenroLor.BrironexTrueDbGridNew)
                {
                    ZenroLor.BrironexTrueDbGridNew dg = (ZenroLor.BrironexTrueDbGridNew)con;
                    UIGeneral.SaveGridLayout(dg,"");
                }
                else if (con is ZenroLor.BrironexDropDown)
                {
                    ZenroLor.BrironexDropDown dd = (ZenroLor.BrironexDropDown)con;
                    UIGeneral.SaveGridColProperties(dd);
                }
                else if (con is ZenroLor.BrironexGroupBox)
                {
                    SaveGridColProperties(con.Controls);
                }
                else if (con is System.Windows.Forms.TabPage)
                {
                    SaveGridColProperties(con.Controls);
                }
                else if (con is ZenroLor.BrironexTabControl)
                {
                    SaveGridColProperties(con.Controls);
                }
                else if (con is ZenroLor.BrironexUserControl)
                    SaveGridColProperties(con.Controls);

            }


        }
        #endregion
        #region "Datawindow methods"
        public virtual void CreateControls()
        {
        }

        public virtual void InitData()
        {
        }

        public virtual void SetFormLoad()
        {
        }

        /// <summary>
        /// In Add mode the base version appends one blank row to the first table, because
        /// FillDataTable and SaveData write to Rows[0]; an override that skips this must add that
        /// row itself.
        /// </summary>
        public virtual void ReadData(SystemClass.General.FormMode nMode)
        {
            if (nMode == SystemClass.General.FormMode.Add)
            {
                DataRow dr = dsBase.Tables[0].NewRow();
                dsBase.Tables[0].Rows.Add(dr);
            }  
        }

        public virtual void FillDataInControls()
        { //SQL Table into Screen Controls  
        }

        public virtual void FillDataTable()
        {        //Control Values in Table
            // Stamps the current user's id on the record, but only when the table has an FKUserID
            // column.
            if (dsBase.Tables[0].Columns.Contains("FKUserID"))
            {
                dsBase.Tables[0].Rows[0]["FKUserID"] = SystemClass.General.gblstrUserID;
            }
        }

        /// <summary>
        /// Copies Remarks into the row, adding the column if it is missing, then saves through the
        /// service. The returned id becomes the new nUID, and any value of 0 or less counts as a
        /// failed save.
        /// </summary>
        public virtual bool SaveData()
        {
            if (!dsBase.Tables[0].Columns.Contains("Remarks"))
            {
                dsBase.Tables[0].Columns.Add("Remarks");
            }
            dsBase.Tables[0].Rows[0]["Remarks"] = Remarks;

            nUID = objwsBase.wsSaveData();
            return nUID > 0 ? true : false;
           
        }

        /// <summary>
        /// Validation passes when the service returns no message set or a first table with no rows;
        /// otherwise the messages are shown and the save is stopped.
        /// </summary>
        public virtual bool ValidData()
        {
            dsMessages = objwsBase.wsValidData();
            if (dsMessages == null || dsMessages.Tables[0].Rows.Count <= 0)
            {
                return true;
            }
            frmMsg = new frmDetailGridmsg();
            frmMsg.Show(dsMessages.Messages, SystemClass.GlobalError.GetMessage("SaveNtAllow"), frmDetailGridmsg.BrironexMessageBoxButtons.OK,this);
            return false;
        }

        public virtual void UndoData() { 
       //Reset values to last unmodified state
            if (FirstControlToFocused != null)
            {
                FirstControlToFocused.Focus();
            }
        }
                
        #endregion

        #region "Buttons"
        
        /// <summary>
        /// Works only when New is visible; SetForm(0) then switches to Add mode with a blank row.
        /// </summary>
        public override void BaseNew()            //Reset all screen values
        {
            if (rbtnNew.Visible)
            {
                Remarks = "";
                SetForm(0);
            }
        }

        /// <summary>
        /// Save stays disabled during the call so it can't be triggered twice. Controls are copied
        /// into the table before validation. On every return path Save is enabled again and binding
        /// resumed. Warnings are shown but do not stop the save.
        /// </summary>
        public override bool BaseSave(bool FromDraft, bool SetNewForm, bool ShowSchedule,bool IsFromPrint)
        {
            rbnBase.Focus();

            rbtnSave.Enabled = false;
            FillDataTable(); //Get data from control
            bsBase.SuspendBinding();
            if (ValidData())          //Check Validations
            {
                if (dsMessages != null && dsMessages.Warnings.Count > 0)
                {
                    frmMsg = new frmDetailGridmsg();
                    if (dsMessages.Warnings.Rows.Count > 0)
                    {
                        frmMsg.Show(dsMessages.Warnings, "Message", frmDetailGridmsg.BrironexMessageBoxButtons.OK,this);
                    }
                }

                if (SaveData())       //Save Data returns True if saved without Errors
                {
                    
                    if (objDynamic != null)
                    {
                        objDynamic.control.SaveControlsValue(false);
                    }
                    // After a good save with SetNewForm, a form with CloseForm set closes, and any
                    // other form reloads as a blank new record; with SetNewForm false the saved
                    // record stays on screen.
                    if (CloseForm)
                    {
                        if (SetNewForm)
                        {
                            this.Close();
                            GC.Collect();
                        }
                    }
                    else
                    {
                        if (SetNewForm)
                        {
                            SetForm(0);
                        }
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show("ProbSaveData", "Save Data", System.Windows.Forms.MessageBoxButtons.OK);
                    rbtnSave.Enabled = true;
                    bsBase.ResumeBinding();
                    return false;
                }
            }
            else
            {
                rbtnSave.Enabled = true;
                bsBase.ResumeBinding();
                return false;
            }
            rbtnSave.Enabled = true;
            bsBase.ResumeBinding();
            return true;
        }

        /// <summary>
        /// Deletes only an existing record (Edit mode), and only after the user confirms.
        /// wsCheckReferences must return an empty string before anything is deleted; any other text
        /// is shown to the user as the reason.
        /// </summary>
        public override void BaseDelete()          //Delete and Close Form
        {
            bool isDeleted = false;
            string strRef=string.Empty;
            if (rbtnDelete.Visible)
            {
                if (DevMode==SystemClass.General.FormMode.Edit)
                {
                if (System.Windows.Forms.DialogResult.Yes == SystemClass.GlobalError.Show("WntToDel", "Confirm Delete", System.Windows.Forms.MessageBoxButtons.YesNo))
                {
                    strRef=objwsBase.wsCheckReferences();
                    if (strRef == string.Empty)
                    {
                        isDeleted = objwsBase.wsDeleteData();
                        if (isDeleted)
                        {
                            if (rbtnUserDefined != null && rbtnUserDefined.Visible)
                            {
                                // The record id is right-padded to 12 characters, so 57 becomes
                                // "57" followed by ten spaces; a record id of 0 or less is passed
                                // as "0".
                                objDynamic = new Dravevo.Utilities.frmDynamicpopUp(UserDefinedFormID, nUID > 0 ? nUID.ToString().PadRight(12) : "0", "", objwsBase);
                                objDynamic.control.DeleteData();
                            }
                            // A modal form closes after deleting; otherwise the form loads a blank
                            // new record.
                            if (this.Modal && DevMode != SystemClass.General.FormMode.Add)                            
                            {
                                this.Close();
                            }
                            else
                                SetForm(0);
                        }
                    }
                    else
                    {
                       
                       SystemClass.GlobalError.Show(
                            "Reference", strRef,"Delete Check",System.Windows.Forms.MessageBoxButtons.OK);
                    }
                   
                }
                }
            }
        }

        /// <summary>
        /// UndoData runs first, then SetForm reloads the record from nUID, throwing away unsaved
        /// edits.
        /// </summary>
        public override void BaseUndo()            //Reset Values to unmodified database value
        {
            UndoData();
            SetForm(nUID);

        }
        /// <summary>
        /// Only non-modal forms ask before closing; answering No sets Cancel so the form stays
        /// open. Modal forms close without a prompt.
        /// </summary>
        bool EscapeData(object sender, FormClosingEventArgs e)
        {
            if (!this.Modal)
            {
                if (System.Windows.Forms.DialogResult.Yes == SystemClass.GlobalError.Show("Quit", "Alert", System.Windows.Forms.MessageBoxButtons.YesNo))
                {
                }
                else
                {
                    e.Cancel = true;
                    return (false);
                }
            }
            return (true);
        }


        /// <summary>
        /// The dialog's text is copied back into Remarks, which SaveData writes into the record's
        /// Remarks column on the next save.
        /// </summary>
        public override void BaseRemark()         //Open Remarks Window
        {
            Dravevo.frmRemarks remark = new Dravevo.frmRemarks(nUID, FormID, FormID, Remarks,true);
            remark.ShowDialog(this);
            Remarks = remark.Remarks;
            remark.Dispose();
        }
        
        public override void BaseUploadImage()
        {
            base.BaseUploadImage();
            Dravevo.frmImages oFrm;
          

            if(dsBase.Tables.Contains("ImageDtl"))
            {
                // The form id is negated for the image dialog, so FormID 120 is passed as -120.
                // Images already chosen but not yet saved are passed back in so the dialog shows
                // them.
                oFrm = new frmImages(-1 * FormID, nUID, dsBase.Tables["ImageDtl"]);
            }
            else
            {
                oFrm = new frmImages(-1 * FormID, nUID);
            }
            oFrm.ShowDialog();
            if (oFrm.Result == DialogResult.OK)
            {
                if (dsBase.Tables.Contains("ImageDtl"))
                {
                    dsBase.Tables.Remove("ImageDtl");
                }
                // A copy is added because a DataTable can belong to only one DataSet, and the
                // dialog's table already belongs to its own.
                dsBase.Tables.Add(oFrm.dsImage.Tables[0].Copy());
            }
            
        }
        #endregion

        public override void SetGridLayout(ZenroLor.BrironexTrueDbGridNew dg)
        {
            base.SetGridLayout(dg);
            Dravevo.UIGeneral.SetGridLayout(dg, this, this.Name);
        }

        /// <summary>
        /// After the base save, column settings are saved for the whole form's control tree, then a
        /// confirmation message is shown.
        /// </summary>
        public override void SaveLayout(Control.ControlCollection conCollection)
        {
            base.SaveLayout(conCollection);
            Dravevo.UIGeneral.SaveGridColProperties(this.Controls, "");
            Dravevo.BrironexMessageBox smb = new Dravevo.BrironexMessageBox();
            smb.Show(SystemClass.GlobalError.GetMessage("LaySave"), "Save Layout", true);
        }


        /// <summary>
        /// The popup is built once per record and reused on later clicks, until SetForm clears it.
        /// </summary>
        public void UserDefined()
        {
            if (objDynamic == null)
            {
                objDynamic = new Dravevo.Utilities.frmDynamicpopUp(UserDefinedFormID, nUID > 0 ? nUID.ToString().PadRight(12) : "0", "", objwsBase);
            }
            objDynamic.ShowDialog(this);
        }

        private void rbtnUserDefined_Click(object sender, EventArgs e)
        {
            UserDefined();
        }

        #region Properties

        /// <summary>
        /// Set from Tag in SetUserRights and exposed through FormId.
        /// </summary>
        private long varFormId = 0;

        /// <summary>
        /// The four button flags default to true. SetUserRights and SetForm change them from the
        /// rights row, and SetControls turns them into button visibility.
        /// </summary>
        private bool varIsNew = true;
        public bool IsNewButton
        {
            get { return varIsNew; }
            set { varIsNew = value; }
        }

        private bool varIsDelete = true;
        public bool IsDeleteButton
        {
            get { return varIsDelete; }
            set { varIsDelete = value; }
        }

        private bool varIsSave = true;
        public bool IsSaveButton
        {
            get { return varIsSave; }
            set { varIsSave = value; }
        }

        private bool varIsCancelChanges = true;
        public bool IsCancelChangeButton
        {
            get { return varIsCancelChanges; }
            set { varIsCancelChanges = value; }
        }

        public Int64 FormId
        {
            get { return this.varFormId; }
            set { this.varFormId = value; }
        }
        #endregion

        /// <summary>
        /// Disposing components also releases errRemark, which was created inside that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills the base group box over the client area, turns off automatic scaling, and wires
        /// the Load, Shown and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            // 
            // gbBase
            // 
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 0);
            this.gbBase.Size = new System.Drawing.Size(1016, 592);
            // 
            // slBase
            // 
            this.slBase.ResizeFonts = false;
            // 
            // frmBaseFormView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmBaseFormView";
            this.Text = "BaseFormView";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBaseFormView_FormClosing);
            this.Load += new System.EventHandler(this.frmBaseFormView_Load);
            this.Shown += new System.EventHandler(this.frmBaseFormView_Shown);
        }
       
    }
}
