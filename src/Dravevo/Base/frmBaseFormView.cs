/*
 * Base for single-record entry screens and their list variants, on top of frmBaseC1Form. Load
 * reads the form id from Tag, applies the user's rights, runs the subclass hooks and loads a
 * record through SetForm. SetForm is the central loader: it sets Add or Edit mode from the record
 * id, re-derives button rights, then calls the overridable hooks in a fixed order. Save, delete,
 * undo and the Alt-key shortcuts all end in SetForm or in closing the form. Record data moves
 * between the controls, the dsBase data set and the objwsBase service object, and remarks are
 * stored separately through wsRemarks.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Dravevo;
using Dravevo.Utilities;
using GeneralClass;
using ZenroLor;
using wsTrekkerWinServices;
using SystemClass;
using SwilDropDown = Dravevo.Custom_Controls.SwilDropDown;


namespace Dravevo.Base
{
    public partial class frmBaseFormView : frmBaseC1Form
    {
        public frmBaseFormView()
        {
            // InitializeComponent must run first because it creates the components container that
            // CreateBaseControls hands to the error provider.
            InitializeComponent();
            CreateBaseControls();
            CreateListGrid();
            // Auto-resize stays off while the form is being built and is switched on at the end of
            // Load.
            slBase.SetAutoResize(this, false);
            CreateRibbonTabs();
        }

         public void CreateBaseControls()
        {
            errRemark = new BrironexErrorProvider(components);
            errRemark.BlinkRate = 1000;
            errRemark.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            errRemark.ContainerControl = this;
            errRemark.RightToLeft = true;
        }

        #region General Variables
         /// <summary>
         /// Id of the record on screen; zero or less means a new record in Add mode.
         /// </summary>
         public long nUID;
         public long FKSeriesID;
         public long FormID;
        /// <summary>
        /// When true, a successful save closes the form instead of starting a new blank record.
        /// </summary>
        public bool CloseForm;
        
        
         public DataSet dsBase;
         public SystemClass.General.FormMode DevMode;       
         public frmBaseFormView ParentTran;
        internal wsMaster objwsBase;
        public string Headername = "";
        public string UniqueColumn = "";
        public BrironexBindingSource bsBase = new BrironexBindingSource();
        public VelveMex.DataSets.dsMessage dsMessages;
        private wsRemarks objRemarks = new wsRemarks();
        frmDetailGridmsg frmMsg;
        public BrironexErrorProvider errRemark;
        /// <summary>
        /// Holds the same Tag-derived id as FormID; FormId exposes it and SetForm copies it into
        /// dsBase's extended properties.
        /// </summary>
        long varFormId;
        public Control FirstControlToFocused;
        DataSet dsUserRightAccess = new DataSet();
        /// <summary>
        /// One-row copy of this form's row from the global rights table, kept so SetForm can
        /// re-derive Save and Delete each time a record is loaded.
        /// </summary>
        DataTable dt = new DataTable();
        public frmDynamicpopUp objDynamic;
        /// <summary>
        /// These four flags decide which buttons SetControls shows; the rights code and subclasses
        /// set them.
        /// </summary>
        bool varIsNew = true;
        bool varIsDelete = true;
        bool varIsSave = true;
        bool varIsCancelChanges = true;

        public bool IsNewButton
        {
            get { return varIsNew; }
            set { varIsNew = value; }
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

        public bool IsCancelChangeButton
        {
            get { return varIsCancelChanges; }
            set { varIsCancelChanges = value; }
        }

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


       

        #endregion

        #region FormEvents

        private void frmBaseFormView_Load(object sender, EventArgs e)
        {
            try
            {
                // The User Defined ribbon group is built only when the form has a non-empty
                // UserDefinedFormID.
                if (SwilConvert.ToString(UserDefinedFormID) != "")
                {
                    rbtnUserDefined = new ZenroLor.BrironexRibbonButton("rbtnUserDefined", "User Defined", "Ctrl+Alt+U", "User Defined(<i><u>Ctrl+Alt+U</u></i>)", C1.Win.C1Ribbon.TextImageRelation.TextBeforeImage);
                    rbtnUserDefined.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
                    rbtnUserDefined.LargeImage = global::Dravevo.Properties.Resources.Ctrl_Alt_U;
                    rbtnUserDefined.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Alt_U;
                    rbtnUserDefined.Click += new System.EventHandler(this.rbtnUserDefined_Click);

                    rgbUserDefined = new ZenroLor.BrironexRibbonGroup();
                    rgbUserDefined.Name = "rgbUserDefined";
                    this.rtabHome.Groups.Add(this.rgbUserDefined);
                    this.rgbUserDefined.Items.Add(this.rbtnUserDefined);
                }

                // Tag carries the form's id, which keys the rights lookup and the remark records.
                FormID = SwilConvert.ToInt64(this.Tag);
                SetRibbonButtons();
                slBase.SetAutoResize(this, true);

                // Rights are read before SetForm so that the first record load can base Save and
                // Delete on them.
                SetUserRights();
                SetFormLoad();
                
                this.Text = UIGeneral.GetLangCaptions(this.Text);
                SetForm(nUID);
                
                UIGeneral.SetLangCaptions(this);

                SetControls();
               
                
                
            }
            catch (Exception ex)
            {
                // The error caption is the title cut to at most 30 characters, so a 45-character
                // title shows only its first 30.
                GlobalError.Show(ex.Message, this.Text.Substring(0, Math.Min(this.Text.Length, 30)));
            }
        }

        private void frmBaseFormView_Shown(object sender, EventArgs e)
        {
            // gbBase takes focus first so that FirstControlToFocused, when set, wins the final
            // focus.
            gbBase.Focus();
            if (FirstControlToFocused != null) FirstControlToFocused.Focus();
        }

        private void SetRibbonButtons()
        {
            rbtnCancel.Visible = false;
            rbtnDraft.Visible = false;
            rtabHistory.Visible = false;
            rtabMasterData.Visible = false;
            rtabRefrences.Visible = false;
            rtabReports.Visible = false;
            rtabReview.Visible = false;
            rbtnPrintBarcode.Visible = false;
            rtabOptions.Visible = false;
            rtabView.Visible = false;
            rbtnPrint.Visible = false;
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            // The wait cursor covers whatever command the shortcut runs and is restored once it
            // returns.
            this.Cursor = Cursors.WaitCursor;
            SetKeyDown(this, e);
            if (e.Handled)
                e.SuppressKeyPress = true;
            else
                base.OnKeyDown(e);
            this.Cursor = Cursors.Default;

        }

        bool SetKeyDown(object sender, KeyEventArgs e)
        {

           if (e.Control || e.Alt || e.Shift)
           {
               if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.N && rbtnNew.Visible == true && rbtnNew.Enabled == true)
               {
                   this.BaseNew();
                   e.Handled = true;
               }
               else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.S && rbtnSave.Visible == true  && rbtnSave.Enabled == true)
               {
                   // Alt+S saves like the ribbon: not from a draft, starting a new record
                   // afterwards, with the schedule flag on.
                   this.BaseSave(false, true, true);
                   e.Handled = true;
               }
               else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.D && rbtnDelete.Visible == true && rbtnDelete.Enabled == true)
               {
                   this.BaseDelete();
                   e.Handled = true;
               }
               else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.A && rbtnCancelChanges.Visible == true  && rbtnCancelChanges.Enabled == true)
               {
                   this.BaseUndo();
                   e.Handled = true;
               }
               else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.X)
               {
                   // Closing this way still passes through FormClosing, so a non-modal form asks
                   // for confirmation first.
                   this.Close();
                   e.Handled = true;
               }
               else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.M)
               {
                   this.BaseRemark();
                   e.Handled = true;
               }
               else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.I)
               {
                   this.BaseInformation();
                   e.Handled = true;
               }
           }
            return e.Handled;
        }

        private void frmBaseFormView_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.EscapeData(sender, e);
        }

        private void SetUserRights()
        {
            try
            {
                varFormId = SwilConvert.ToInt64(this.Tag);
                // If no row has this id, Find returns null and reading ItemArray throws; the catch
                // then disables Delete and Save. A rights table without a primary key makes Find
                // throw and ends the same way.
                DataRow drFindTemp = SystemClass.General.gbldsRights.Tables[0].Rows.Find(varFormId);
                dt = SystemClass.General.gbldsRights.Tables[0].Clone();
                dt.Rows.Add(drFindTemp.ItemArray);
                

                if (dt.Rows.Count > 0)
                {
                    // Lacking the add right hides New through SetControls as well as disabling it.
                    IsNewButton = SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]);
                    rbtnNew.Enabled = SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]);

                    IsDeleteButton = SwilConvert.ToBoolean(dt.Rows[0]["RightDelete"]);
                    rbtnDelete.Enabled = SwilConvert.ToBoolean(dt.Rows[0]["RightDelete"]);

                    // Save is allowed here if the user may either add or edit; SetForm narrows it
                    // to the one right that fits the mode.
                    IsSaveButton = SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]) || SwilConvert.ToBoolean(dt.Rows[0]["RightEdit"]);
                    rbtnSave.Enabled = SwilConvert.ToBoolean(dt.Rows[0]["RightAdd"]) || SwilConvert.ToBoolean(dt.Rows[0]["RightEdit"]);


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
        #endregion

        #region Ribbon Events

        public override void BaseNew()
        {
            // A list screen's New opens its entry form for a new record.
            if (rbtnNew.Visible == true && dsBaseList != null && FormInfo != "")
            {
                OpenForm(FormInfo, true, false);
                return;
            }
            if (rbtnNew.Visible == true)
            {
                // Clearing Remarks first keeps the previous record's remark off the new one.
                Remarks = "";
                SetForm(0);
            }
        }

        public override bool BaseSave(bool FromDraft, bool SetNewForm, bool ShowSchedule)
        {
            // Moving focus to the ribbon makes the control being edited lose focus, so its Leave
            // and validation events run before FillDataTable gathers values.
            rbnBase.Focus();
            // Save stays disabled for the whole save; every return path re-enables it and resumes
            // binding.
            rbtnSave.Enabled = false;
            FillDataTable();
            bsBase.SuspendBinding();
            if (ValidData())
            {
                // Warnings are only shown; unlike the messages ValidData reports, they do not stop
                // the save.
                if (dsMessages != null && dsMessages.Warnings.Count > 0)
                {
                    frmMsg = new frmDetailGridmsg();
                    if (dsMessages.Warnings.Rows.Count > 0)
                        frmMsg.Show(dsMessages.Warnings, "Message", frmDetailGridmsg.BrironexMessageBoxButtons.OK);
                }
                if (SaveData())
                {
                    if (objDynamic != null) objDynamic.control.SaveControlsValue(false);
                    // Remarks are written after SaveData because SaveData replaces nUID with the
                    // saved id, which keys the remark.
                    SetRemark();
                    if (CloseForm)
                    {
                        this.Close(); GC.Collect();
                    }
                    else if (SetNewForm)
                    { SetForm(0); }
                }
                else
                {
                    GlobalError.Show("ProbSaveData", "Save Data", MessageBoxButtons.OK);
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

        public override void BaseDelete()
        {
            bool varResult = false;
            string RefMsg = string.Empty;
            // Delete works only on a loaded record in Edit mode, after a Yes to the confirmation.
            if (rbtnDelete.Visible == true && DevMode == SystemClass.General.FormMode.Edit)
                if (DialogResult.Yes == GlobalError.Show("WntToDel", "Confirm Delete", MessageBoxButtons.YesNo))
                {
                    RefMsg = objwsBase.wsCheckReferences();
                    // An empty reference message means nothing else refers to the record; any
                    // other text is shown and nothing is deleted.
                    if (RefMsg == string.Empty)
                    {
                        varResult = objwsBase.wsDeleteData();
                        if (varResult == true)
                        {
                            if(rbtnUserDefined!=null&& rbtnUserDefined.Visible)
                            {
                                // The dynamic key is the record id padded on the right to 12
                                // characters, for example 57 becomes "57" plus ten spaces; an id
                                // of zero or less gives "0".
                                objDynamic = new frmDynamicpopUp(UserDefinedFormID, nUID > 0 ? nUID.ToString().PadRight(12) : "0", "", objwsBase);
                                objDynamic.control.DeleteData();
                            }
                            long nRemarkID = objRemarks.wsIsRemarkExist(FormID, nUID, FormID);
                            if (nRemarkID > 0)
                            {
                                objRemarks.wsDeleteRemark(FormID, nUID, FormID);
                            }
                            // A non-modal form moves on to a blank new record; a modal form in
                            // Edit mode closes instead.
                            if (!Modal || DevMode == SystemClass.General.FormMode.Add)
                        {
                            SetForm(0);
                        }
                            else
                            this.Close();
                        }
                    }
                    else
                    {
                        GlobalError.Show("Reference", RefMsg, "Delete Check", MessageBoxButtons.OK);
                    }
                }
        }

        public override void BaseUndo()
        {
            // The hook runs first, then the current record is read again, so unsaved edits in the
            // controls are discarded.
            UndoData();
            SetForm(nUID);
        }

        #endregion

        #region General Functions

        bool EscapeData(object sender, FormClosingEventArgs e)
        {
            // Only a non-modal form asks before closing; answering anything but Yes cancels the
            // close. A modal form closes without asking.
            if (!this.Modal)
                if (DialogResult.Yes != GlobalError.Show("Quit", "Alert", MessageBoxButtons.YesNo))
                {
                    e.Cancel = true;
                    return false;
                }
            return true;
        }

        public override void BaseRemark()
        {
            Dravevo.CommonUI.frmRemarks frmRemarks1 = new Dravevo.CommonUI.frmRemarks(nUID, FormID, Remarks);
            frmRemarks1.ShowDialog();
            // The dialog's text goes into Remarks only; it reaches the remark store when the next
            // save calls SetRemark.
            Remarks = frmRemarks1.Remarks;
            frmRemarks1.Dispose();
        }

        public void SetForm(long recID)
        {
            if (bsBase != null)
            {
                // Binding is suspended while the data set is refilled and resumed at the end with
                // a reset, so the controls pick up the new row.
                bsBase.SuspendBinding();
            }
            
            rbtnLock.Enabled = false;       

            
            nUID = recID;
            // The service object is asked for record nUID before the hooks below read data through
            // it.
            objwsBase.wsGetUniqueData(nUID);
            // Clearing the popup makes UserDefined build a fresh one for the newly loaded record.
            objDynamic = null;

            if (nUID <= 0)
            {
                // With no rights row the buttons keep their current state and only the mode
                // changes.
                if (dt.Rows.Count > 0)
                {
                    // A new record needs the add right to be saved; Delete stays disabled because
                    // nothing is stored yet.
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
                    rbtnSave.Enabled = SwilConvert.ToBoolean(dt.Rows[0]["RightEdit"]);
                    // Delete is made visible for any stored record, but only enabled when the user
                    // has the delete right.
                    IsDeleteButton = true;
                    rbtnDelete.Enabled = SwilConvert.ToBoolean(dt.Rows[0]["RightDelete"]);
                }
               

                DevMode = SystemClass.General.FormMode.Edit;
            }


            Remarks = "";
            // The hooks run in a fixed order: read the record (a blank row in Add mode), put it
            // into the controls, load its remark, set button visibility, then refresh the list.
            ReadData(DevMode);
            FillDataInControls();
            ReadRemarks();    
            SetControls();
            ReadList();
          

            // Resumed, the bound controls are given the record just read (Mono's ResumeBinding, unlike
            // .NET's, does not push it to them).
            if (bsBase != null) { bsBase.ResumeBinding(); bsBase.ResetBindings(false); }
            dsBase.ExtendedProperties["Tag"] = this.FormId;
            if (FirstControlToFocused != null) FirstControlToFocused.Focus();
            
        }

        public void SetControls()
        {
            // Visibility follows the four flags; enablement is set separately from the user's
            // rights.
            rbtnNew.Visible = varIsNew;
            rbtnDelete.Visible = varIsDelete;
            rbtnSave.Visible = varIsSave;
            rbtnCancelChanges.Visible = varIsCancelChanges;
        }

        public static void EmptyAllControls(Control.ControlCollection conCollection)
        {

            // The first branch that matches wins, so a control whose type derives from one tested
            // earlier is handled by that earlier branch and never reaches a later one.
            foreach (Control concol in conCollection)
            {
                if (concol is BrironexDateTimePicker)
                {
                    concol.BackColor = System.Drawing.SystemColors.Window;
                    BrironexDateTimePicker tempdtp = (BrironexDateTimePicker)concol;
                    // Date pickers are reset to the current date and time rather than left empty.
                    tempdtp.Value = System.DateTime.Now;
                }
                else if (concol is TextBox && !(concol is BrironexDateTimePicker))
                {
                    concol.Text = "";
                    concol.BackColor = System.Drawing.SystemColors.Window;
                }
                else if (concol is RichTextBox)
                {
                    concol.Text = "";
                    concol.BackColor = System.Drawing.SystemColors.Window;
                }
                else if (concol is ComboBox)
                {
                    ComboBox tempcombo = (ComboBox)concol;
                    // Setting SelectedIndex to -1 drops the selection, and clearing Text then
                    // removes any typed value as well.
                    tempcombo.SelectedIndex = -1;
                    tempcombo.Text = "";
                    tempcombo.BackColor = System.Drawing.SystemColors.Window;
                }
                else if (concol is CheckBox)
                {
                    CheckBox tempchk = (CheckBox)concol;
                    tempchk.Checked = false;
                }
                else if (concol is GroupBox)
                {
                    // Container controls are cleared by recursing into their child collections.
                    EmptyAllControls(concol.Controls);
                }
                else if (concol is TabPage)
                {
                    EmptyAllControls(concol.Controls);
                }
                else if (concol is Panel)
                {
                    EmptyAllControls(concol.Controls);
                }
                else if (concol is TabControl)
                {
                    EmptyAllControls(concol.Controls);
                }
                else if (concol is BrironexTextBox)
                {
                    EmptyAllControls(concol.Controls);
                }

                else if (concol is BrironexComboBox)
                {
                    BrironexComboBox tempcombo = (BrironexComboBox)concol;
                    
                        tempcombo.SelectedIndex = -1;
                   
                    tempcombo.Text = "";
                    tempcombo.BackColor = System.Drawing.SystemColors.Window;
                }
                else if (concol is BrironexDateTextBox)
                {
                    concol.Text = "";
                }
                else if (concol is BrironexCheckBox)
                {
                    CheckBox tempchk = (CheckBox)concol;
                    tempchk.Checked = false;
                }
                else if (concol is BrironexPanel)
                {
                    EmptyAllControls(concol.Controls);
                }
                else if (concol is BrironexTabControl)
                {
                    EmptyAllControls(concol.Controls);
                }
                else if (concol is TabPage)
                {
                    EmptyAllControls(concol.Controls);
                }
            }
        }

        public void ReadRemarks()
        {
            // Remarks are keyed by the form id, the record id and the form id again; the same
            // triple is used to insert, check and delete.
            Remarks = objRemarks.wsGetRemark(FormID, nUID, FormID);
        }

        public void SaveGridColProperties(Control.ControlCollection conCollection)
        {

            // Only the container types listed below are searched, so a grid inside another kind of
            // container is not reached.
            foreach (Control concol in conCollection)
            {
                if (concol is BrironexTrueDbGridNew)
                {
                    BrironexTrueDbGridNew dgTemp = (BrironexTrueDbGridNew)concol;
                    UIGeneral.SaveGridLayout(dgTemp);
                }

                else if (concol is SwilDropDown)
                {
                    SwilDropDown dgTemp = (SwilDropDown)concol;
                    UIGeneral.SaveGridColProperties(dgTemp);
                }

                else if (concol is BrironexGroupBox)
                {
                    SaveGridColProperties(concol.Controls);
                }

                else if (concol is TabPage)
                {
                    SaveGridColProperties(concol.Controls);
                }
                else if (concol is BrironexTabControl)
                {
                    SaveGridColProperties(concol.Controls);
                }
                else if (concol is Custom_Controls.BrironexUserControl)
                {
                    SaveGridColProperties(concol.Controls);
                }
            }
        }

        #endregion

        #region Virtual Functions

        public virtual void CreateControls()
        { }

        public virtual void InitData()
        { }

        /// <summary>
        /// A list screen's grid takes the columns of its list here (those of its data set and the
        /// names the list gives beside its keys), so that the screens' own SetFormLoad, after this
        /// base, finds them to hang their drop-downs on.
        /// </summary>
        public virtual void SetFormLoad()
        {
            // Screens without a list data set skip this and do nothing here.
            if (dsBaseList == null)
            {
                return;
            }
            // The list data is fetched through the service before the grid is bound to the first
            // table of the list set.
            objwsBase.wsGetData();
            dgName.SetDataBinding(dsBaseList, dsBaseList.Tables[0].TableName, true);
        }

        public virtual void ReadData(SystemClass.General.FormMode nMode)
        {

            // In Add mode a blank row is appended so that bound controls and FillDataTable's write
            // to Rows[0] have a row to use; in Edit mode the rows the service loaded stay as they
            // are.
            if (nMode == SystemClass.General.FormMode.Add)
            {
                DataRow drTemp = dsBase.Tables[0].NewRow();
                dsBase.Tables[0].Rows.Add(drTemp);
            }
        }

        public virtual void FillDataInControls()
        {
           
            
        }
       

        public virtual void FillDataTable()
        {
            // A list edited in its grid saves the row under the grid's cursor, as typed there.
            if (dsBaseList != null && dgName.AllowUpdate && dgName[dgName.Row] is DataRowView)
            {
                // UpdateData commits the grid's pending edit before the row is copied, and
                // clearing first leaves dsBase holding only that one row.
                dgName.UpdateData();
                dsBase.Tables[0].Clear();
                dsBase.Tables[0].ImportRow(((DataRowView)dgName[dgName.Row]).Row);
            }
            // When the table has an FKUserID column, the first row is stamped with the current
            // user's id.
            if(dsBase.Tables[0].Columns.Contains("FKUserID"))
            dsBase.Tables[0].Rows[0]["FKUserID"] = SystemClass.General.gblstrUserID;
        }

        public virtual bool SaveData()
        {
            // The service returns the saved record's id, and it replaces nUID even when the save
            // fails; any value of zero or less counts as failure.
            nUID = objwsBase.wsSaveData();
            return (nUID > 0);
        }

        public virtual bool ValidData()
        {
            dsMessages = objwsBase.wsValidData();
            // Any row in the first table of the returned set blocks the save, and its Messages
            // table is shown under the "not allowed" caption.
            if (dsMessages != null && dsMessages.Tables[0].Rows.Count > 0)
            {
                frmMsg = new frmDetailGridmsg();
                frmMsg.Show(dsMessages.Messages, GlobalError.GetMessage("SaveNtAllow"), frmDetailGridmsg.BrironexMessageBoxButtons.OK);

                return false;
            }
            else
                return true;
        }

        public virtual void UndoData()
        {
            // The base undo only restores focus; BaseUndo reloads the record afterwards.
            if (FirstControlToFocused != null) FirstControlToFocused.Focus();
        }

        public virtual void SetRemark()
        {
            // The remark is always written first; when it is empty, a stored remark for this
            // record is then removed.
            objRemarks.wsInserRemark(FormID, nUID, FormID, Remarks);
            if (Remarks == "")
            {
                long nRemarkID = objRemarks.wsIsRemarkExist(FormID, nUID, FormID);
                if (nRemarkID > 0)
                {
                    objRemarks.wsDeleteRemark(FormID, nUID, FormID);
                }
            }
        }

        #endregion

        #region Overiden Functions

        public override void SetGridLayout(BrironexTrueDbGridNew dg)
        {
            base.SetGridLayout(dg);
            // The shared layout is applied under this form's Name, so layouts are kept per form.
            UIGeneral.SetGridLayout(dg, this, this.Name);
        }

        public override void SaveLayout(Control.ControlCollection conCollection)
        {
            base.SaveLayout(conCollection);
            // Grid settings are saved from the whole form's controls, not only from the collection
            // passed in.
            SaveGridColProperties(this.Controls);
            SwilMessageBox objSwilMessageBox = new SwilMessageBox();
            objSwilMessageBox.Show(GlobalError.GetMessage("LaySave"), "Save Layout", true);
        }

        private void rbtnUserDefined_Click(object sender, EventArgs e)
        {
            UserDefined();
        }

        public void UserDefined()
        {
            // The popup is created once per loaded record and reused across clicks, so values
            // entered in it survive until BaseSave stores them through SaveControlsValue.
            if (objDynamic == null)
            {
                objDynamic = new frmDynamicpopUp(UserDefinedFormID, nUID > 0 ? nUID.ToString().PadRight(12) : "0", "", objwsBase);
            }
            objDynamic.ShowDialog();
        }
        
        #endregion
    }
}
