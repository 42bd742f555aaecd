/*
 * Hosts a form whose fields, grid and printing come from a ucDynamicControls user control built
 * for a given form ID, and adds ribbon buttons, keyboard shortcuts, grid-layout saving, Excel
 * export and print options around it. Each constructor runs InitializeComponent, CreateMainMenu
 * and SetForm in that order, so the ribbon buttons exist before SetForm applies rights to them.
 * The Shown event then loads the data and sizes the form. Button availability is worked out in
 * boolean flags (IsNew, IsSave and the rest) from the user's rights row and the record's lock
 * date, location, status, draft mode and print count, and SetControls copies those flags onto the
 * buttons. An optional timer reloads the data at an interval taken from the form definition and is
 * stopped when the form closes.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using GeneralClass;
using ZenroLor;
using System.Drawing;
using C1.Win.C1TrueDBGrid;
using VelveMex.DataSets;
using ErrorClass;
using SystemClass;
using System.Data;
using System.Data.SqlClient;
using Dravevo.Base;

namespace Dravevo.Utilities
    {
    /// <summary>
    /// To Read Any Data (Help)
    /// </summary>
    public class frmDynamic : BrironexC1Form
        {

        /// <summary>
        /// Ribbon buttons created in CreateMainMenu. SetControls sets their Enabled state from the
        /// Is* flags, and SetKeyDown checks Visible and Enabled before it runs a shortcut, so
        /// disabling a button also disables its key.
        /// </summary>
        public BrironexRibbonButton rbtnNew;
        public BrironexRibbonButton rbtnSave;
        public BrironexRibbonButton rbtnPrint;
        public BrironexRibbonButton rbtnDelete;
        public BrironexRibbonButton rbtnCancel;
        public BrironexRibbonButton rbtnCancelChanges; //undo all changes
        public BrironexRibbonButton rbtnPreview;
        public BrironexRibbonButton rbtnDraft;
        public BrironexRibbonButton rbtnRefresh;
        public BrironexRibbonButton rbtnSetGridLayout;
        public BrironexRibbonButton rbtnSaveLayout;
        public BrironexRibbonButton rbtnPrintOptions;
        /// <summary>
        /// Numeric form ID parsed in SetForm. It is used to find the rights row, to reload data and
        /// as the key under which print parameters are stored.
        /// </summary>
        long FormID;
        private BrironexTableLayoutPanel tblControls;
        /// <summary>
        /// These availability flags start true and are narrowed by SetDefaultButtons,
        /// SetButtonAccToRights and SetEdidRightToData. Only SetControls pushes them onto the
        /// buttons, so changing a flag alone does not change the ribbon.
        /// </summary>
        private bool IsNew = true;
        private bool IsSave = true;
        private bool IsPrint = true;
        private bool IsPreview = true;
        private bool IsDelete = true;
        private bool IsSaveAsDraft = true;
        private bool IsConvertToDraft = true;
        private bool IsCancel = true;
        private bool IsRecall = true;

        /// <summary>
        /// Hosted dynamic user control created in SetForm. Almost every action on this form
        /// delegates to it, so it must exist before any handler or shortcut runs.
        /// </summary>
        Dravevo.User_Controls.ucDynamicControls control;

        /// <summary>
        /// Drill-down key and caption handed to the hosted control's constructor; BaseRefresh
        /// copies the control's current values back into them.
        /// </summary>
        public string getIDValue = "";
        public string getIDText = "";
        /// <summary>
        /// Web service client used by BasePrintOption to store the print settings under this form
        /// ID.
        /// </summary>
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();

        public BrironexRibbonTab rtabView;
        public BrironexRibbonGroup rgbLayout, rgbPrint;
        /// <summary>
        /// Created only when the form definition gives a positive refresh time; otherwise it stays
        /// null, which is why the close handler checks it.
        /// </summary>
        private BrironexTimer tiRefresh;
        /// <summary>
        /// Rights row found by form ID in the global rights table. It is null when the user has no
        /// row for this form, and then the flags keep their defaults.
        /// </summary>
        private DataRow drRights;
        /// <summary>
        /// Rights row with key 1; its RightNoAccess value disables Set Grid Layout.
        /// </summary>
        private DataRow drRightsSetColumn; // added for Set gridlayout//
        private bool SaveBeforePrint;
        private System.ComponentModel.IContainer components;

        //Created overloaded constructor to Get Track for Drill Down Form
        public frmDynamic(object FormID)
            {
            InitializeComponent();
            CreateMainMenu();
            SetForm(FormID);
            control.GetName();
            }

        //Created overloaded constructor to Get Track for Drill Down Form
        public frmDynamic(object FormID, string getIDValue, string getIDText)
            {
            this.getIDValue = getIDValue;
            this.getIDText = getIDText;
            InitializeComponent();
            this.Name = FormID.ToString();
            CreateMainMenu();
            SetForm(FormID);
            control.GetName();
            }


        /// <summary>
        /// Replaces whatever the group box held with a new hosted control for this form ID, wires
        /// the optional refresh timer and the close handler, then looks up rights and applies them.
        /// SetDefaultButtons must run before SetButtonAccToRights, because the latter overwrites
        /// only some flags and ends with SetControls applying all of them.
        /// </summary>
        void SetForm(object FormID)
            {
            gbBase.Controls.Clear();
            tblControls = new BrironexTableLayoutPanel();
            this.FormID = SwilConvert.ToInt64(FormID);
            control = new User_Controls.ucDynamicControls(FormID, 150, false, getIDValue, getIDText);
            control.Dock = DockStyle.Fill;

            #region Refresh code
            // RefreshTime is in seconds, so a value of 30 gives an Interval of 30000 ms; zero or
            // less means no automatic refresh. Only the first DynamicFrmTrn row is read, so the
            // form definition must have at least one row.
            if (control.dsFormDetails.DynamicFrmTrn[0].RefreshTime > 0)
                {
                tiRefresh = new BrironexTimer();
                tiRefresh.Interval = control.dsFormDetails.DynamicFrmTrn[0].RefreshTime * 1000; //in milli seconds
                tiRefresh.Start(); //not to loop itself with Form_Load
                tiRefresh.Tick += new EventHandler(tiRefresh_Tick);
                }
            FormClosed += new FormClosedEventHandler(frmDynamic_FormClosed);
            #endregion

            // Setting both child indices to 0 leaves gbBase at the front of the z-order with the
            // ribbon behind it. Windows Forms docks controls from the back, so the ribbon takes
            // its docked space first and the Fill-docked gbBase gets the rest.
            this.Controls.SetChildIndex(rbnBase, 0);
            this.Controls.SetChildIndex(gbBase, 0);
            gbBase.Controls.Add(control);

            // Rows.Find needs the rights table to have a primary key; a key value with no row
            // returns null, which SetButtonAccToRights handles.
            drRights = General.gbldsRights.Tables[0].Rows.Find(SwilConvert.ToInt64(FormID));
            drRightsSetColumn = General.gbldsRights.Tables[0].Rows.Find(1);
            SetDefaultButtons();
            SetButtonAccToRights();

            // Stores the caption as it is at this point as the control's heading;
            // SetEdidRightToData later builds the " (Drafted)" caption from it.
            control.FormHeading = Text;

            control.SetScheduleTran();
            }

        /// <summary>
        /// Create Main Menu Button
        /// </summary>
        public void CreateMainMenu()
            {
            #region Action
            // Cancel Changes is created hidden, so its Alt+A shortcut in SetKeyDown stays inactive
            // until the button is made visible.
            rbtnNew = new BrironexRibbonButton("rbtnNew", "New", "Alt+N", "Create New Entry (<i><u>Alt+N</u></i>)");
            rbtnNew.LargeImage = global::Dravevo.Properties.Resources.New21;
            rbtnNew.SmallImage = global::Dravevo.Properties.Resources.New21;
            rbtnNew.Click += new EventHandler(rbtnNew_Click);

            rbtnSave = new BrironexRibbonButton("rbtnSave", "Save", "Alt+S", "Save (<i><u>Alt+S</u></i>)");
            rbtnSave.LargeImage = global::Dravevo.Properties.Resources.Save1;
            rbtnSave.SmallImage = global::Dravevo.Properties.Resources.Save1;
            rbtnSave.Click += new EventHandler(rbtnSave_Click);

            rbtnPrint = new BrironexRibbonButton("rbtnPrint", "Print", "Alt+P", "Save & Print (<i><u>Alt+P</u></i>)");
            rbtnPrint.LargeImage = global::Dravevo.Properties.Resources.Print1;
            rbtnPrint.SmallImage = global::Dravevo.Properties.Resources.Print1;
            rbtnPrint.Click += new EventHandler(rbtnPrint_Click);
            rbtnPrint.Visible = true;

            rbtnDelete = new BrironexRibbonButton("rbtnDelete", "Delete", "Alt+D", "Delete Entry (Alt+D)");
            rbtnDelete.SmallImage = global::Dravevo.Properties.Resources.Delete2;
            rbtnDelete.Click += new EventHandler(rbtnDelete_Click);

            rbtnCancel = new BrironexRibbonButton("rbtnCancel", "Cancel", "Alt+C", "Cancel  Entry (Alt+C)");
            rbtnCancel.SmallImage = global::Dravevo.Properties.Resources.CancelEntry;
            rbtnCancel.Click += new EventHandler(rbtnCancel_Click);
            rbtnCancel.Visible = false;

            rbtnCancelChanges = new BrironexRibbonButton("rbtnCancelChanges", "Cancel Changes", "Alt+A", "Undo All Changes (<i><u>Alt+A</u></i>)");
            rbtnCancelChanges.LargeImage = global::Dravevo.Properties.Resources.CancelChanges;
            rbtnCancelChanges.SmallImage = global::Dravevo.Properties.Resources.CancelChanges;
            rbtnCancelChanges.Click += new EventHandler(rbtnCancelChanges_Click);
            rbtnCancelChanges.Visible = false;

            rbtnDraft = new BrironexRibbonButton("rbtnDraft", "Draft", "Alt+R", "Save As Draft (<i><u>Alt+R</u></i>)");
            rbtnDraft.LargeImage = global::Dravevo.Properties.Resources.Draft3;
            rbtnDraft.SmallImage = global::Dravevo.Properties.Resources.Draft3;
            rbtnDraft.Click += new EventHandler(rbtnDraft_Click);


            rbtnRefresh = new BrironexRibbonButton("rbtnRefresh", "Refresh", "Alt+R", "Updates The List (<i><u>Alt+R</u></i>)");
            rbtnRefresh.AllowSelection = true;
            rbtnRefresh.LargeImage = global::Dravevo.Properties.Resources.Draft3;
            rbtnRefresh.ShortcutKeys = Keys.Alt | Keys.R;
            rbtnRefresh.SmallImage = global::Dravevo.Properties.Resources.Draft3;
            rbtnRefresh.Click += new EventHandler(rbtnRefresh_Click);
            rbtnRefresh.Visible = true;

            //For Menu
            this.rgbHome.Items.Add(rbtnNew);
            this.rgbHome.Items.Add(rbtnSave);

            this.rgbHome.Items.Add(rbtnPrint);
            this.rgbHome.Items.Add(rbtnDraft);
            this.rgbHome.Items.Add(rbtnDelete);
            this.rgbHome.Items.Add(rbtnCancel);
            this.rgbHome.Items.Add(rbtnRefresh);
            this.rgbHome.Items.Add(rbtnCancelChanges);
            //For Quick Access Toolbar
            this.rbnqatBase.ItemLinks.Add(rbtnNew);
            this.rbnqatBase.ItemLinks.Add(rbtnSave);

            this.rbnqatBase.ItemLinks.Add(rbtnPrint);
            this.rbnqatBase.ItemLinks.Add(rbtnDraft);

            this.rbnqatBase.ItemLinks.Add(rbtnDelete);
            #endregion
            // Second ribbon tab, holding the layout and print-option groups; Alt+2 in SetKeyDown
            // selects it when it is the second visible tab.
            rtabView = new BrironexRibbonTab();
            rtabView.Name = "rtabView";
            rtabView.Text = "&2.View";
            this.rbnBase.Tabs.Add(rtabView);

            rgbLayout = new BrironexRibbonGroup();
            rgbLayout.Name = "rgbLayout";
            rgbLayout.Text = "Layout";

            rgbPrint = new BrironexRibbonGroup();
            rgbPrint.Name = "rgbPrint";
            rgbPrint.Text = "Print";

            rbtnSetGridLayout = new BrironexRibbonButton("rbtnSetGridLayout", "Set Grid Layout", "Alt+G", "Set Grid Layout (<i><u>Alt+G</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rbtnSetGridLayout.LargeImage = global::Dravevo.Properties.Resources.SetGridLayout;
            rbtnSetGridLayout.SmallImage = global::Dravevo.Properties.Resources.SetGridLayout;
            rbtnSetGridLayout.Click += new EventHandler(rbtnSetGridLayout_Click);

            rbtnSaveLayout = new BrironexRibbonButton("rbtnSaveLayout", "Save Layout", "Alt+L", "Save Layout (<i><u>Alt+L</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rbtnSaveLayout.LargeImage = global::Dravevo.Properties.Resources.SaveLayout;
            rbtnSaveLayout.SmallImage = global::Dravevo.Properties.Resources.SaveLayout;
            rbtnSaveLayout.Click += new EventHandler(rbtnSaveLayout_Click);

            rbtnPreview = new BrironexRibbonButton("rbtnPreview", "Preview", "Alt+V", "Preview (<i><u>Alt+V</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rbtnPreview.LargeImage = global::Dravevo.Properties.Resources.Preview;
            rbtnPreview.SmallImage = global::Dravevo.Properties.Resources.Preview;
            rbtnPreview.Click += new EventHandler(rbtnPreview_Click);

            rbtnPrintOptions = new BrironexRibbonButton("rbtnPrintOptions", "Print Options", "Alt+O", "Print Options (<i><u>Alt+O</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rbtnPrintOptions.LargeImage = global::Dravevo.Properties.Resources.PrintOptions;
            rbtnPrintOptions.SmallImage = global::Dravevo.Properties.Resources.PrintOptions;
            rbtnPrintOptions.Click += new EventHandler(rbtnPrintOptions_Click);

            rgbLayout.Items.Add(rbtnSetGridLayout);
            rgbLayout.Items.Add(rbtnSaveLayout);

            rgbPrint.Items.Add(rbtnPreview);
            rgbPrint.Items.Add(rbtnPrintOptions);


            rtabView.Groups.Add(rgbLayout);
            rtabView.Groups.Add(rgbPrint);
        }

        #region Click Events


        void rbtnNew_Click(object sender, EventArgs e)
            {
            BaseNew();
            }

        /// <summary>
        /// Saves through the hosted control. A modal form closes only after a successful save,
        /// while a modeless one stays open either way.
        /// </summary>
        void rbtnSave_Click(object sender, EventArgs e)
            {
            bool IsSaved = false;
            IsSaved = control.SaveData(sender, e, false);
            if (Modal)
                {
                if (IsSaved)
                    Close();
                }
            }

        void rbtnPrint_Click(object sender, EventArgs e)
            {
            BasePrint();
            }

        void rbtnDelete_Click(object sender, EventArgs e)
            {
            BaseDelete();
            }

        void rbtnCancel_Click(object sender, EventArgs e)
            {
            }

        void rbtnCancelChanges_Click(object sender, EventArgs e)
            {
            BaseUndo();
            }
        void rbtnDraft_Click(object sender, EventArgs e)
            {
            // A draft save differs from a normal save only by passing true as the third argument;
            // the form is never closed here and the result is not checked.
            control.SaveData(sender, e, true);

            }

        void rbtnRefresh_Click(object sender, EventArgs e)
            {
            BaseRefresh();
            }

        /// <summary>
        /// Current Form 
        /// </summary>
        public void BaseNew()
            {
            // Resets the record to a new entry. Because ID becomes "0", SetButtonAccToRights skips
            // the edit-rights checks that apply to saved records.
            control.ID = "0";
            control.SrNo = "0";
            control.clearcontrols(Controls); //To Clears all the controls
            if (control.dsMain != null)
                control.dsMain.Clear();
            // Re-applies rights after the reset. When a rights row exists, flags narrowed for the
            // previous record (locked, cancelled, drafted) are rebuilt from that row.
            SetButtonAccToRights();
            control.GridView(getIDValue, getIDText);
            control.objDynamicDetail = null;
            control.SetControlValues();
            }

        /// <summary>
        /// Current Form  
        /// </summary>
        public void BaseDelete()
            {
            // The hosted control performs the deletion; the cached detail object is dropped
            // afterwards whatever the outcome, since no result is checked.
            control.DeleteData();
            control.objDynamicDetail = null;
            }

        /// <summary>
        /// Current Form  
        /// </summary>
        public void BaseUndo()
            {
            }

        /// <summary>
        /// Current Form  
        /// </summary>
        public void BaseRefresh()
            {
            // Pulls the current drill-down key and text back from the control first, so later
            // calls such as BaseNew's GridView use the control's current values rather than the
            // ones given at construction.
            getIDText = control.getIDText;
            getIDValue = control.getIDValue;
            control.objDynamicDetail = null;
            // The cached detail object and dsGetData are cleared before the two SetControlValues
            // calls load values again from the form ID and the drill-down values.
            if (control.dsGetData != null)
                {
                control.dsGetData = null;
                }

            control.SetControlValues((object)FormID, control.getIDValue, control.getIDText);
            control.SetControlValues();
            }
        #endregion

        public override void BaseExit()
            {

            this.Close();
            }

        /// <summary>
        /// Runs when the form is first shown. It loads data for the form ID, applies the background
        /// and width from the definition, takes the caption from the control, and places the form
        /// at gbBase's X offset at the top of the screen. Focus goes to the first editable field
        /// when the control reports one.
        /// </summary>
        void Dynamic_Shown(object sender, EventArgs e)
            {
            control.SetControlValues((object)FormID, control.getIDValue, control.getIDText);

            gbBase.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            SetBackGroundImageAndSize();
            Text = control.FormName;
            slBase.SetAutoResize(this, true);
            StartPosition = FormStartPosition.Manual;
            Location = new Point(gbBase.Location.X, 0);

            if (control.FirstEditableControl != null)
                control.FirstEditableControl.Focus();
            }

        /// <summary>
        /// Stops the timer so its Tick no longer calls BaseRefresh after the form closes; tiRefresh
        /// is null when no refresh time was configured.
        /// </summary>
        void frmDynamic_FormClosed(object sender, FormClosedEventArgs e)
            {
            #region Refresh code
            if (tiRefresh != null)
                tiRefresh.Stop();
            #endregion
            }

        /// <summary>
        /// Applies optional styling from the first form-definition row: a Base64 background image,
        /// a color string parsed by ColorConverter such as "Red", and a client width equal to
        /// GridWidth. The height is always 650 and GridHeight is only checked for being positive,
        /// so GridWidth 900 with GridHeight 400 gives a 900 by 650 client area.
        /// </summary>
        void SetBackGroundImageAndSize()
            {
            drDynamicFrmTrn objdynamicFrmTrn = control.dsFormDetails.DynamicFrmTrn[0];

            if (objdynamicFrmTrn.BackGroundImage != null && objdynamicFrmTrn.BackGroundImage != string.Empty)
                {
                control.tblControls.BackgroundImage = GetImage(objdynamicFrmTrn.BackGroundImage);
                control.tblControls.BackgroundImageLayout = ImageLayout.None;
                }

            if (objdynamicFrmTrn.BackColor != null && objdynamicFrmTrn.BackColor != string.Empty)
                {
                ColorConverter converter = new ColorConverter();
                control.tblControls.BackColor = (Color)converter.ConvertFromString(objdynamicFrmTrn.BackColor);
                }

            if (objdynamicFrmTrn.GridHeight > 0 && objdynamicFrmTrn.GridWidth > 0)
                {
                this.ClientSize = new Size(objdynamicFrmTrn.GridWidth, 650);
                }
            }

        /// <summary>
        /// Converts a Base64 picture definition into an image.
        /// </summary>
        public System.Drawing.Image GetImage(string PictureDefination)
            {
            // If Image.FromStream throws, the exception is swallowed, the stream is closed and
            // null is returned. On success the stream is left open; an image read from a stream
            // needs that stream to stay open for as long as the image is used.
            byte[] cellbytes = new byte[PictureDefination.Length];
            cellbytes = SwilConvert.FromBase64String(PictureDefination);
            MemoryStream ms = new MemoryStream(cellbytes);
            try
                {
                return Image.FromStream(ms);
                }
            catch { } // May Fail
            ms.Close();
            ms = null;
            return null;
            }


        /// <summary>
        /// Shows a wait cursor while a shortcut may run. Keys that SetKeyDown marks handled are
        /// suppressed so the focused control does not also get them; all other keys go to the base
        /// handler.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
            {
            this.Cursor = Cursors.WaitCursor;

            SetKeyDown(this, e);
            if (e.Handled == true)
                {
                e.SuppressKeyPress = true;

                }
            else
                base.OnKeyDown(e);

            this.Cursor = Cursors.Default;
            }

        /// <summary>
        /// Setting Shortcut Keys to buttons of toolbar
        /// </summary>
        void SetKeyDown(object sender, KeyEventArgs e)
            {
            //******NEW*********************
            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.N && rbtnNew.Visible && rbtnNew.Enabled)  //rbtnNew_Click
                {
                // Alt+N starts a new entry as the New button does; it leaves e.Handled false,
                // so the key also reaches base.OnKeyDown.
                rbtnNew_Click(null, null);

                }//END N

            // Each shortcut fires only for Alt without Ctrl or Shift, and only while its button is
            // visible and enabled. Alt+S saves through the control directly with the form as
            // sender and, unlike the Save button, never closes a modal form.
            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.S && rbtnSave.Visible && rbtnSave.Enabled) //rbtnSave_Click
                {
                control.SaveData(sender, e, false);
                e.Handled = true;
                }//END S

            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.D && rbtnDelete.Visible && rbtnDelete.Enabled)   //rbtnDelete_Click
                {
                rbtnDelete_Click(null, null);
                e.Handled = true;
                }//END D

            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.A && rbtnCancelChanges.Visible && rbtnCancelChanges.Enabled)  //rbtnCancelChanges_Click
                {
                rbtnCancelChanges_Click(null, null);
                e.Handled = true;
                }//END A

            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.R && rbtnDraft.Visible && rbtnDraft.Enabled)  //rbtnRefresh_Click  (Alt+R)
                {
                rbtnRefresh_Click(null, null);
                e.Handled = true;
                }//END R

            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.G && (rbtnSetGridLayout != null && rbtnSetGridLayout.Enabled && rbtnSetGridLayout.Visible))  //rbtnSetGridLayout_Click  (Alt+G)
                {
                rbtnSetGridLayout_Click(null, null);
                e.Handled = true;
                }//END G

            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.L && (rbtnSaveLayout != null && rbtnSaveLayout.Enabled && rbtnSaveLayout.Visible))  //rbtnSaveLayout_Click  (Alt+L)
                {
                rbtnSaveLayout_Click(null, null);
                e.Handled = true;
                }//END L

            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.P && (rbtnPrint != null && rbtnPrint.Enabled && rbtnPrint.Visible)) //rbtnPrint_Click (Alt+P)
                {
                rbtnPrint_Click(null, null);
                e.Handled = true;
                }//END P

            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.V && (rbtnPreview != null && rbtnPreview.Enabled && rbtnPreview.Visible)) //rbtnPreview_Click (Alt+V)
                {
                rbtnPreview_Click(null, null);
                e.Handled = true;
                }//END V

            #region For HomeTab Jump (Alt+1) (Alt+2)    
            // Alt+1 and Alt+2 switch ribbon tabs only when that tab exists and is visible. They
            // leave e.Handled false, so the key also reaches base.OnKeyDown.
            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.D1 && rbnBase.Tabs.Count >= 1 && rbnBase.Tabs[0].Visible) //for Tab HomeTab (Alt+1)
                {
                rbnBase.SelectedTabIndex = 0;
                }//END Alt+1

            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.D2 && rbnBase.Tabs.Count >= 2 && rbnBase.Tabs[1].Visible) //for Tab HomeTab (Alt+2)
                {
                rbnBase.SelectedTabIndex = 1;
                }//END Alt+2
            #endregion

            }

        #region Refresh code
        /// <summary>
        /// Each timer tick reloads the data exactly as the Refresh button does.
        /// </summary>
        void tiRefresh_Tick(object sender, EventArgs e)
            {
            BaseRefresh();
            }
        #endregion

        /// <summary>
        /// Exports only the parent grid, and only when it has rows. A failed export shows ProdExp.
        /// A missing or empty grid shows NoDataExp with the caption cut to at most 30 characters,
        /// so a 45-character caption passes only its first 30.
        /// </summary>
        public override void ExportToExcel()
            {
            base.ExportToExcel();

            bool IsOpen = false;
            if (control.gvParentgrid != null && control.gvParentgrid.RowCount > 0)
                {
                IsOpen = ExportData.ExportToExcel(control.gvParentgrid, "");
                if (IsOpen == false)
                    {
                    GlobalError.Show("ProdExp", "Export Failed", MessageBoxButtons.OK);
                    return;
                    }
                }
            else
                GlobalError.Show("NoDataExp", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
            }

        /// <summary>
        /// After the base handling, walks the whole form instead of only the grid passed in.
        /// </summary>
        public override void SetGridLayout(BrironexTrueDbGridNew dg)
            {
            base.SetGridLayout(dg);
            SetGridLayout();
            }

        /// <summary>
        /// After the base handling, saves column properties for every control on the form and shows
        /// the confirmation message.
        /// </summary>
        public override void SaveLayout(Control.ControlCollection conCollection)
            {
            base.SaveLayout(conCollection);
            BaseSaveLayout();
            }

        public void SetGridLayout()
            {
            SetGridLayout(Controls);
            }

        /// <summary>
        /// Recursive walk. Grids get their layout applied under the hosted control's name, and
        /// drop-downs have their column properties saved. Group boxes, tab pages, tab controls,
        /// user controls, the dynamic control and table layout panels are descended into; any other
        /// control is skipped. The form Name is reset to the control's Name before each grid is
        /// processed.
        /// </summary>
        public void SetGridLayout(Control.ControlCollection conCollection)
            {
            foreach (Control c in conCollection)
                {
                if (c is BrironexTrueDbGridNew)
                    {
                    BrironexTrueDbGridNew dg = (BrironexTrueDbGridNew)c;
                    this.control.GetName();
                    this.Name = this.control.Name;
                    UIGeneral.SetGridLayout(dg, this, this.control.Name);
                    }
                else if (c is Custom_Controls.SwilDropDown)
                    {
                    Custom_Controls.SwilDropDown dd = (Custom_Controls.SwilDropDown)c;
                    UIGeneral.SaveGridColProperties(dd);
                    }
                else if ((c is BrironexGroupBox)) //updated for top group box display
			        {
                    SetGridLayout(c.Controls); //Function called here if control is pnl or gpb.
			        }
                else if (c is TabPage)
                    {
                    SetGridLayout(c.Controls); //Function called here if control is pnl or gpb.

                    }
                else if (c is BrironexTabControl)
                    {
                    SetGridLayout(c.Controls); //Function called here if control is pnl or gpb.

                    }
                else if (c is ZenroLor.BrironexUserControl)
                    {
                    SetGridLayout(c.Controls); //Function called here if control is pnl or gpb.
                    }
                else if (c is User_Controls.ucDynamicControls)
                    {
                    SetGridLayout(c.Controls); //Function called here if control is pnl or gpb.
                    }
                else if (c is BrironexTableLayoutPanel)
                    {
                    SetGridLayout(c.Controls); //Function called here if control is pnl or gpb.
                    }
                }
            }    

        /// <summary>
        /// Sets the form Name to the hosted control's name before saving, as SetGridLayout does, so
        /// layouts are saved and applied under the same name. The confirmation text comes from the
        /// LaySave message.
        /// </summary>
        public void BaseSaveLayout()
            {
            this.control.GetName();
            this.Name = this.control.Name;
            UIGeneral.SaveGridColProperties(Controls);
            SwilMessageBox objMessage = new SwilMessageBox();
            objMessage.Show(GlobalError.GetMessage("LaySave"), "Save Layout", true);
            }

        private void rbtnSetGridLayout_Click(object sender, EventArgs e)
            {
            SetGridLayout();
            }

        private void rbtnSaveLayout_Click(object sender, EventArgs e)
            {
            BaseSaveLayout();
            }

        private void rbtnPreview_Click(object sender, EventArgs e)
            {
            BasePreview();
            }

        private void rbtnPrintOptions_Click(object sender, EventArgs e)
            {
            BasePrintOption();
            }
        #region Print Portion
        /// <summary>
        /// Print
        /// </summary>
        public void BasePrint()
            {
            PrintPreview(false);
            }

        /// <summary>
        /// Preview
        /// </summary>
        public void BasePreview()
            {
            // Preview stays disabled while it runs; PrintPreview enables it again at its end.
            rbtnPreview.Enabled = false;
            PrintPreview(true);
            }

        /// <summary>
        /// When Save is available, the entry is saved first and printing goes ahead only if the
        /// save succeeded; afterwards BaseNew resets the form, even if SetPrint threw. When Save is
        /// hidden or disabled, result stays true and the current data is printed without a save.
        /// Errors from SetPrint are reported through GlobalError instead of escaping.
        /// </summary>
        public void PrintPreview(bool IsPreview)
            {
            bool result = true;

            if (rbtnSave != null && rbtnSave.Visible && rbtnSave.Enabled)
                {
                result = control.SaveData(this, new EventArgs(), false);

                }
            else
                {
                if (!result)
                    return;
                else
                    BaseUndo();  //To Clear All The Controls
                }
            if (result)
                {
                try
                    {
                    control.SetPrint(IsPreview, "");

                    }

                catch (Exception ex)
                    {
                    GlobalError.ErrorHandling("NtConReqField", ex, true, ex.Message, "FrmPrintInput");
                    }
                }

            if (rbtnSave != null && rbtnSave.Visible && rbtnSave.Enabled)
                {
                if (result)
                    BaseNew();
                }
            rbtnPreview.Enabled = true;
            }

        /// <summary>
        /// Opens the print options dialog with the control's current settings. It copies back the
        /// dot-matrix flag (the return value of ShowOption), the page length and the number of
        /// copies; the thermal flag is passed in but not read back. The three values are stored
        /// through the web service under this form ID, and the control's cached report object is
        /// then cleared.
        /// </summary>
        public void BasePrintOption()
            {
            frmPrintoptions objFrmPrintOptions = new frmPrintoptions(control.IsDotMatrix, control.PageLength, (int)control.NoOfCopies, control.IsThermal);
            control.IsDotMatrix = objFrmPrintOptions.ShowOption();
            control.PageLength = objFrmPrintOptions.PageLength;
            control.NoOfCopies = objFrmPrintOptions.NoOfCopies;

            string[] Fields = { "UseDotMatrix", "PageLength", "NoOfCopies" };
            string[] Values = { control.IsDotMatrix.ToString(), control.PageLength.ToString(), control.NoOfCopies.ToString() };
            objwsGeneral.wsSetRptParameter(Fields, Values, FormID.ToString(), false);
            control.objReport = null;
            }

        #endregion

        /// <summary>
        /// Generate Rights For user
        /// </summary>
        private void SetButtonAccToRights()
            {
            // With a rights row, New, Save and Cancel follow RightAdd, Print follows RightPrint,
            // and Delete and Draft follow RightDelete; without a row, the flags keep their earlier
            // values. For a saved record (ID neither blank nor "0"), SetEditRights narrows the
            // flags further using the record's own data.
            if (drRights != null)
                {
                IsNew = SwilConvert.ToBoolean(drRights["RightAdd"]);
                IsSave = SwilConvert.ToBoolean(drRights["RightAdd"]);
                IsPrint = SwilConvert.ToBoolean(drRights["RightPrint"]);
                rbtnDraft.Enabled = true;
                rbtnPreview.Enabled = true;
                IsCancel = SwilConvert.ToBoolean(drRights["RightAdd"]);
                IsDelete = SwilConvert.ToBoolean(drRights["RightDelete"]);      // DeleteBtn
                IsSaveAsDraft = SwilConvert.ToBoolean(drRights["RightDelete"]);

                if (control.ID.Trim().Length > 0 && control.ID != "0")
                    {
                    SetEditRights();
                    }
                }

            if (drRightsSetColumn != null)
                {
                rbtnSetGridLayout.Enabled = !SwilConvert.ToBoolean(drRightsSetColumn["RightNoAccess"]);//added for set gridlayout
                }

            // SetControls runs last, so the flags decide the final state even for Draft and
            // Preview, whose Enabled values were set directly above.
            SetControls();

            }
        /// <summary>
        /// Copies the flags onto the buttons. Print Options and Preview both follow IsPrint;
        /// IsPreview is not applied here.
        /// </summary>
        private void SetControls()
            {
            rbtnNew.Enabled = IsNew;
            rbtnSave.Enabled = IsSave;
            rbtnPrint.Enabled = IsPrint;
            rbtnDelete.Enabled = IsDelete;
            rbtnDraft.Enabled = IsSaveAsDraft;
            rbtnCancel.Enabled = IsCancel;
            this.rbtnPrintOptions.Enabled = IsPrint;
            this.rbtnPreview.Enabled = IsPrint;
            
            }

        /// <summary>
        /// Seeds the flags before rights are applied: Print stays on, while Cancel, Delete and
        /// Draft are on only when the control already has an ID. An ID of "0" trims to length 1 and
        /// so counts as present.
        /// </summary>
        private void SetDefaultButtons()
            {
            IsSaveAsDraft = true;
            IsPreview = true;
            IsSaveAsDraft = true;
            IsPrint = true;
            if (control.ID.Trim().Length > 0)
                {
                IsCancel = true;
                IsDelete = true;
                IsSaveAsDraft = true;
                }
            else
                {
                IsCancel = false;
                IsDelete = false;
                IsSaveAsDraft = false;
                }
            }

        /// <summary>
        /// Uses dsMain when its first table has at least one row, and otherwise dsGetData.
        /// SetEdidRightToData reads Rows[0] of the first table, so the chosen set must have a table
        /// with a row.
        /// </summary>
        public void SetEditRights()
            {
            if (control.dsMain != null && control.dsMain.Tables.Count > 0 && control.dsMain.Tables[0].Rows.Count > 0)
                {
                SetEdidRightToData(control.dsMain);
                }
            else
                {
                    SetEdidRightToData(control.dsGetData);
                
                }
            }

        /// <summary>
        /// This function sets control rights based on entry date 
        /// which falls under locked margin.
        /// </summary>
        /// <param name="dsData">Data of selected current Voucher</param>
        private void SetEdidRightToData(DataSet dsData)
            {
            // Every step below only clears flags, so reordering the checks would change captions
            // but not which buttons end up enabled.
            bool IsCancelledVoucher = false;
            long LocId = 0;
            // Lock check: when a global lock date is set, an entry dated on or before it loses
            // Save, Delete, Cancel and Draft. Only the date parts are compared, so an entry on the
            // lock date itself is locked and one a day later is not.
            if (General.gbldtLockDate != DateTime.MinValue && dsData.Tables[0].Columns.Contains("EntryDate"))
                {
                if (SwilConvert.ToDateTime(dsData.Tables[0].Rows[0]["EntryDate"]).Date <= General.gbldtLockDate.Date)
                    {
                    IsSave = IsDelete = IsCancel = IsSaveAsDraft = false; //Get actual permission 
                    }

                }

            // Location check: the user's location list is searched for the location ID padded to
            // 12 characters, so location 25 is looked for as "25" followed by ten spaces. A record
            // from a location not in the list loses the same four actions; a null list skips the
            // check.
            if (dsData.Tables[0].Columns.Contains("FKLocationID"))
                {
                LocId = SwilConvert.ToInt64(dsData.Tables[0].Rows[0]["FKLocationID"]);
                if (General.gblstrUserLocationID != null && !General.gblstrUserLocationID.Contains(SwilConvert.ToString(LocId).PadRight(12)))
                    {
                    IsSave = IsDelete = IsCancel = IsSaveAsDraft = false; //Get actual permission 
                    }
                }

            DataRow dtrdata = dsData.Tables[0].Rows[0];
            // A TrnStatus of "C" marks a cancelled entry: the caption gets " (Cancelled)" and
            // Print, Preview, Delete, Save, Draft and Cancel are all turned off.
            if (dsData.Tables[0].Columns.Contains("TrnStatus") && SwilConvert.ToString(dtrdata["TrnStatus"]).Trim().Equals("C")) //check wheter voucher is cancelled or not
                {
                IsCancelledVoucher = true;
                this.Text = this.ToString() + " (Cancelled)";
                IsPreview = IsPrint = IsDelete = IsSave = IsSaveAsDraft = false;
                SaveBeforePrint = IsSaveAsDraft = IsCancel = false;
                }

            // Draft handling runs only when the DraftMode column exists. The status-message check
            // is nested inside it, so a table without DraftMode skips both.
            if (dsData.Tables[0].Columns.Contains("DraftMode")) //check wheter voucher is draft or not                
                {
                if (!IsCancelledVoucher) //if voucher is also not cancelled
                    {
                    bool draftmode = SwilConvert.ToBoolean(dtrdata["DraftMode"]);
                   // Draft stays on only for entries still in draft mode; a drafted entry can
                   // be deleted only when the user's rights and earlier checks allow it.
                   IsSaveAsDraft = IsSaveAsDraft && draftmode;
                    if (draftmode)
                        {
                        Text = control.FormHeading +" (Drafted)";
                        IsSaveAsDraft=IsCancel = false;
                        }
                    }

                // Any non-blank StatusMessage blocks Save, Draft, Delete and Cancel, even on a
                // cancelled entry.
                if (dsData.Tables[0].Columns.Contains("StatusMessage") && SwilConvert.ToString(dtrdata["StatusMessage"]).Trim() != "") //check whether voucher has a status message
                    {
                    IsSave = IsSaveAsDraft = SaveBeforePrint = IsDelete=IsCancel = false;
                    }
                } //end  SaveAsDraft

            // For an entry printed at least once, Save and Cancel survive only with both RightEdit
            // and RightLockEdit, Delete only with RightDelete and RightLockDelete, and Print only
            // with RightPrint and RightLockPrint. The self-assignments leave the earlier results
            // unchanged.
            if (dsData.Tables[0].Columns.Contains("PRINT_COUNT")) //If there is a column of printed count
                {
                int PrintedCount = SwilConvert.ToInt32(dtrdata["PRINT_COUNT"]);
                if (PrintedCount > 0) //if voucher is being printed atleast once
                    {
                    if (SwilConvert.ToBoolean(drRights["RightEdit"]) && SwilConvert.ToBoolean(drRights["RightLockEdit"])) //check if user has editing or locked editing rights
                        {
                        IsSave = IsSave;    // No need to change
                        IsCancel = IsCancel;
                        IsRecall = IsRecall;
                        
                        }
                    else
                        {
                        IsSave = false;    // Set these two false
                        IsCancel = false;
                        }
                    if (SwilConvert.ToBoolean(drRights["RightDelete"]) && SwilConvert.ToBoolean(drRights["RightLockDelete"]))//check if user has delete or locked delete rights
                        {
                        IsDelete = IsDelete;    // No need to change
                        IsConvertToDraft = IsConvertToDraft;    // No need to change
                        }
                    else
                        {
                        IsDelete = false;      // Set these two false
                        IsConvertToDraft = false;  // Set these two false

                        }
                    if (SwilConvert.ToBoolean(drRights["RightPrint"]) && SwilConvert.ToBoolean(drRights["RightLockPrint"]))//check if user has print or locked print rights
                        {
                        IsPrint = IsPrint;    // No need to change

                        }
                    else
                        {
                        this.IsPrint = false;      // Set this  false
                        }
                    }
                }

            if (drRights != null)
                {
                // With a rights row, saving an existing entry also needs RightEdit on top of the
                // RightAdd check in SetButtonAccToRights. A user with add but no edit right can
                // therefore create entries but not change saved ones.
                IsSave = IsSave && SwilConvert.ToBoolean(drRights["RightEdit"]);
                }
            SetControls();

            }

    /// <summary>
    /// Disposes the designer components, when there are any, before the base form releases its own
    /// resources.
    /// </summary>
    protected override void Dispose(bool disposing)
        {
        if (disposing && (components != null))
            {
            components.Dispose();
            }
        base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnBase
            // 
            this.rbnBase.Selectable = false;
            this.rbnBase.Size = new System.Drawing.Size(1010, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 0);
            this.gbBase.Size = new System.Drawing.Size(1010, 650);
            // 
            // slBase
            // 
            this.slBase.ResizeFonts = false;
            this.slBase.SetAutoResize(this, true);
            // 
            // frmDynamic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmDynamic";
            this.Tag = 111111;
            this.Text = "Dynamic";
            this.Shown += new System.EventHandler(this.Dynamic_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        }
    }
