/*
 * Builds and resets a form's input controls at run time from a form definition held in
 * dsFormDetails: a header row in DynamicFrmTrn and one detail row per attribute in DynamicFrmDtl.
 * GenerateControls fetches the definition for FormID and, if IsValidfrmDef accepts it, marks each
 * attribute's visibility from per-user rights. It then lays out caption labels and controls in
 * tblControls (SetControlsInform and CreateControl) and finally sizes the user control.
 * clearcontrols later finds each control again by its attribute sequence number and puts it back
 * to an empty state. Grids can colour cells from a textual expression that GetCellExpInArray
 * splits into a fixed table.
 */
using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
using System;
using ZenroLor;
using VelveMex.DataSets;
using GeneralClass;
using wsTrekkerWinServices;
using System.Data;
using C1.Win.C1TrueDBGrid;
using System.Windows.Forms;
using System.Drawing;
using Dravevo.Custom_Controls;
using SystemClass;
using System.Runtime.InteropServices;
using ErrorClass;

namespace Dravevo.User_Controls
{
    public partial class ucDynamicControls : Custom_Controls.BrironexUserControl
    {
        /// <summary>
        /// Walks every detail row and locates its control in tblControls by the row's
        /// AttrSeqNumber, so each listed control type must already exist there with that exact
        /// class; the cast throws otherwise. Control types not listed here are left untouched.
        /// </summary>
        public void clearcontrols(Control.ControlCollection conCollection)
        {
            foreach (drDynamicFrmDtl dr in dsFormDetails.DynamicFrmDtl.Rows)
            {
                string getSeqVal = dr.AttrSeqNumber.ToString();
                string getAttrControlType = dr.AttrControlType;
                bool getIsPassword = SwilConvert.ToBoolean(dr.IsPassword);
                switch (getAttrControlType)
                {
                    case "DropDownList":
                    case "UniqueIDDropDown":
                        BrironexComboBox getcbocontrol = (BrironexComboBox)FindControl(tblControls, getSeqVal);
                        // Index -1 deselects the item and the empty Text clears any typed text;
                        // the back colour reset drops any highlight left on the control.
                        getcbocontrol.SelectedIndex = -1;
                        getcbocontrol.Text = "";
                        getcbocontrol.BackColor = SystemColors.Window;
                        break;
                    case "SwilWebcmbEntryNo":
                        cboSeries getSrControl = (cboSeries)FindControl(tblControls, getSeqVal);
                        getSrControl.SelectedIndex = -1;
                        getSrControl.Text = "";
                        getSrControl.BackColor = SystemColors.Window;
                        break;
                    case "CheckBox":
                        System.Windows.Forms.CheckBox ckbControl = (System.Windows.Forms.CheckBox)FindControl(tblControls, getSeqVal);
                        ckbControl.Checked = false;
                        break;
                    case "TextBox":
                        BrironexTextBox getTxtControl = (BrironexTextBox)FindControl(tblControls, getSeqVal);
                        getTxtControl.Text = "";
                        getTxtControl.BackColor = SystemColors.Window;
                        break;
                    case "EncryptedTextBox":
                        BrironexTextBox getEncyptedTextBox = (BrironexTextBox)FindControl(tblControls, getSeqVal);
                        getEncyptedTextBox.Text = "";
                        getEncyptedTextBox.BackColor = SystemColors.Window;
                        break;
                    case "Calendar":
                        BrironexDateTimePicker getDpControl = (BrironexDateTimePicker)FindControl(tblControls, getSeqVal);
                        getDpControl.BackColor = SystemColors.Window;
                        // A calendar cannot be empty, so clearing sets it to the current date and
                        // time rather than blanking it.
                        getDpControl.Value = DateTime.Now;
                        break;
                    case "AutoComplete":
                        txtAutoComplete getTxtAutoComplete = (txtAutoComplete)FindControl(tblControls, getSeqVal);
                        getTxtAutoComplete.SelectedIndex = -1;
                        getTxtAutoComplete.Text = "";
                        getTxtAutoComplete.BackColor = SystemColors.Window;
                        break;
                    case "ProductAutoComplete":
                        cboProduct getcboProduct = (cboProduct)FindControl(tblControls, getSeqVal);
                        getcboProduct.SelectedIndex = -1;
                        getcboProduct.Text = "";
                        getcboProduct.BackColor = SystemColors.Window;
                        break;
                    case "CustomerAutoComplete":
                        cboCustomer getcbocustomer = (cboCustomer)FindControl(tblControls, getSeqVal);
                        getcbocustomer.SelectedIndex = -1;
                        getcbocustomer.Text = "";
                        getcbocustomer.BackColor = SystemColors.Window;
                        break;
                    case "VendorAutoComplete":
                        cboVendor getcbovendor = (cboVendor)FindControl(tblControls, getSeqVal);
                        getcbovendor.SelectedIndex = -1;
                        getcbovendor.Text = "";
                        getcbovendor.BackColor = SystemColors.Window;
                        break;
                    case "PictureDialog":
                        btnPictureDialog getbtnpicDialog = (btnPictureDialog)FindControl(tblControls, getSeqVal);
                        getbtnpicDialog.Text = "..";
                        break;
                    case "FontDialog":
                        btnFontDialog getbtnfntDialog = (btnFontDialog)FindControl(tblControls, getSeqVal);
                        break;
                    case "ColorDialog":
                        btnColorDialog getbtnclrDialog = (btnColorDialog)FindControl(tblControls, getSeqVal);
                        break;
                    case "Grid":
                        BrironexTrueDbGridNew grid = (BrironexTrueDbGridNew)FindControl(tblControls, getSeqVal);
                        // A grid without a bound DataSet has nothing to clear and is skipped.
                        if (grid.DataSource != null)
                        {
                            ((DataSet)grid.DataSource).Clear();
                            DataSet gridDataset = ((DataSet)grid.DataSource);
                            if (SwilConvert.ToString(grid.DataMember) != String.Empty)
                            {
                                gridDataset.Tables[grid.DataMember].Clear();
                            }
                            // Clearing rows does not reset auto-increment counters, so any table
                            // with a SrNo column has its seed set back to 1 and numbering restarts
                            // for new rows.
                            foreach (System.Data.DataTable table in ((DataSet)grid.DataSource).Tables)
                            {
                                if (table.Columns.Contains("SrNo"))
                                {
                                    table.Columns["SrNo"].AutoIncrementSeed = 1;
                                }
                            }
                        }
                        break;
                }
            }
            // ID "0" marks the form as holding no loaded record once every control has been reset.
            ID = "0";
        }

        /// <summary>
        /// Prepares tblControls as an empty, auto-sizing table that adds rows as controls are
        /// placed; SetControlsInform later sets the real column count.
        /// </summary>
        private void CreateBaseControls()
        {
            tblControls.AutoScroll = true;
            tblControls.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tblControls.RowCount = 0;
            tblControls.ColumnCount = 0;
            tblControls.GrowStyle = TableLayoutPanelGrowStyle.AddRows;
            tblControls.AutoSize = true;
            // With no base height the table keeps its natural size, which SetFormSize can copy;
            // otherwise it fills the user control.
            if (this.rbnBaseHeight == 0)
            {
                tblControls.Dock = DockStyle.None;
            }
            else
            {
                tblControls.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// The visibility and IsButtonRequired flags set here are read later by SetControlsInform,
        /// so they must be assigned before layout.
        /// </summary>
        public void GenerateControls()
        {
            bool isDynamicListAvailable = false;
            wsObjfrm.wsDynamicFrmGet(FormID);
            // An invalid definition builds nothing and only shows a message box.
            if (IsValidfrmDef())
            {
                // Rights are checked only when the definition carries at least one rights row at
                // all; with none, every attribute stays visible.
                isDynamicListAvailable = (dsFormDetails.FormAttrUser_Rights).Count > 0;
                foreach (drDynamicFrmDtl dr in dsFormDetails.DynamicFrmDtl.Rows)
                {
                    // A row counts as a button owner when another row's ValueSeq names this row's
                    // AttrSeqNumber, e.g. row 3 gets IsButtonRequired if some row has ValueSeq
                    // '3'.
                    drDynamicFrmDtl[] drVisibleAttrDtl = dsFormDetails.DynamicFrmDtl.GetSelectedRows("ValueSeq='" + dr["AttrSeqNumber"].ToString() + "'");
                    dr.IsVisible = true;
                    if (drVisibleAttrDtl.Length > 0)
                    {
                        dr.IsButtonRequired = true;
                    }

                    // For an attribute that has rights rows, it stays visible only if one of them
                    // is for the current user; an attribute with no rights rows is shown to
                    // everyone.
                    if (isDynamicListAvailable)
                    {
                        drFormAttrUser_Rights[] drFormAttrUserRights = dsFormDetails.FormAttrUser_Rights.GetSelectedRows("FKAttrID = " + dr["PkAttrID"].ToString());
                        if (drFormAttrUserRights.Length > 0)
                        {
                            drFormAttrUser_Rights[] drFormAttrUserRightsToCompare = dsFormDetails.FormAttrUser_Rights.GetSelectedRows("FKAttrID = " + dr["PkAttrID"].ToString() + "and FKUserID =" + SystemClass.General.gblstrUserID);
                            if (drFormAttrUserRightsToCompare.Length <= 0)
                            {
                                dr.IsVisible = false;
                            }
                        }
                    }
                }
                // Layout runs first so tblControls has its final size when SetFormSize copies it.
                SetControlsInform();
                SetFormSize();
            }
            else
            {
                SwilMessageBox objswilMsg = new SwilMessageBox();
                objswilMsg.show("Form Definition Not Defined Proper", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Accepts a header with at least one detail row, or a header alone whose GridQuery is
        /// non-blank and passes IsDigit. Both branches need a header row, which SetControlsInform
        /// reads as DynamicFrmTrn[0].
        /// </summary>
        private bool IsValidfrmDef()
        {
            if ((dsFormDetails.DynamicFrmTrn.Rows.Count > 0 && dsFormDetails.DynamicFrmDtl.Rows.Count > 0)
                || (dsFormDetails.DynamicFrmTrn.Rows.Count > 0 && dsFormDetails.DynamicFrmTrn[0].GridQuery.Trim() != string.Empty && SystemClass.General.IsDigit(dsFormDetails.DynamicFrmTrn[0].GridQuery)))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Only in report mode does the user control take the table's size; otherwise its size is
        /// left unchanged.
        /// </summary>
        public void SetFormSize()
        {
            if (IsFromRpt)
            {
                this.Width = tblControls.Width;
                this.Height = tblControls.Height;
            }
        }

        /// <summary>
        /// Places a caption and a control for each detail row in tblControls. A parallel form uses
        /// four columns (two label/control pairs per row); otherwise two columns (one pair per
        /// row). ControlCount tracks the next column in the current row.
        /// </summary>
        private void SetControlsInform()
        {

            VelveMex.DataSets.drDynamicFrmTrn dr = dsFormDetails.DynamicFrmTrn[0];
            this.FormName = dr.AttrFormName;
            bool isParallel = dr.IsParallel;
            int NumberOfControls = dsFormDetails.DynamicFrmDtl.Rows.Count;
            int ControlCount = 0;
            int RowIndex = 0;
            this.tblControls.ColumnCount = isParallel ? 4 : 2;
            // Starts at row 1 because CreateBaseControls left RowCount at 0.
            tblControls.RowCount++;
            // Layout is suspended while many controls are added and resumed without forcing an
            // immediate layout pass.
            SuspendLayout();
            foreach (drDynamicFrmDtl drAttr in dsFormDetails.DynamicFrmDtl.Rows)
            {
                // Rows labelled FKUserID get neither a caption nor a control, but RowIndex still
                // advances for them below.
                if (drAttr.AttrLabel != "FKUserID")
                {
                    CurrTableName = drAttr.TableName;

                    string LabelText = drAttr.AttrLabel;
                    string ControlType = drAttr.AttrControlType;
                    bool AttrAutoPostbck = drAttr.AttrAutoPostbck;


                    string SeqVal = drAttr.AttrSeqNumber.ToString();
                    string Column = drAttr.AttrColumn.ToString();
                    bool ChkNull = drAttr.AttrChkNull;
                    bool CheckDisable = drAttr.AttrChkDisable;
                    int ControlWidth = drAttr.AttrControlWidth;

                    int ControlHeight = drAttr.AttrControlHeight;
                    string ServiceName = drAttr.ServiceName;
                    string ConnectFormID = drAttr.ConnectFormID.ToString();

                    string labelText = drAttr.LabelText;

                    bool IsVisible = drAttr.IsVisible;

                    // The web-service object is created at most once: from the first row reached
                    // while objwsBase is null, on a transactional form or when that row names a
                    // service other than empty or "0".
                    if (IsFrmTranSaction || (ServiceName != "" && ServiceName != "0" && ServiceName != null))
                    {
                        if (objwsBase == null)
                        {
                            InitDynamicObj(ServiceName);
                        }
                    }

                    // Wrap to a new row once the column counter passes the last column, e.g. on a
                    // two-column form a counter of 2 resets to 0 and RowCount grows by one.
                    if (isParallel)
                    {
                        if (ControlCount > 3)
                        {
                            ControlCount = 0;
                            tblControls.RowCount++;
                        }
                    }
                    else if (ControlCount > 1)
                    {
                        ControlCount = 0;
                        tblControls.RowCount++;
                    }

                    // Only input controls get a caption label in front; labels, blank spaces,
                    // lines and grids stand alone.
                    if (ControlType != "Label" && ControlType != "Blank Space" && ControlType != "Line" && ControlType != "Grid")
                    {
                        Control ctrllbl = null;
                        // AttrChkNull true yields a plain label; false yields the mandatory-field
                        // label.
                        if (ChkNull)
                        {
                            ctrllbl = new System.Windows.Forms.Label()
                            {
                                BackColor = Color.Transparent,
                                AutoSize = true,
                                Text = LabelText
                            };
                            ctrllbl.TabStop = false;
                        }
                        else
                        {
                            ctrllbl = new ucMandatoryLabel(LabelText);
                            ctrllbl.TabStop = false;
                        }
                        ctrllbl.Name = "lbl" + LabelText;
                        ctrllbl.Visible = IsVisible;
                        if (drAttr.IsLabelColor)
                        {
                            SetFontAndColor(ctrllbl, drAttr, dr);
                        }

                        // The label takes the current column and the counter moves on, so the
                        // control created next lands in the following column.
                        tblControls.Controls.Add(ctrllbl, ControlCount++, tblControls.RowCount);
                    }

                    // A hidden label, blank space or line creates nothing and pushes the counter
                    // past the last column, so the next attribute starts on a new row.
                    if ((ControlType == "Label" || ControlType == "Blank Space" || ControlType == "Line") && IsVisible == false)
                    {
                        ControlCount = tblControls.ColumnCount;
                        ControlCount++;
                    }
                    else
                    {
                        // RowIndex is passed as the detail-row index, not a column; CreateControl
                        // uses it to read the same row back from DynamicFrmDtl.
                        CreateControl(ref ControlCount, RowIndex, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, labelText, IsVisible, Column);
                        ControlCount++;
                    }
                }
                // Advances for every detail row, skipped ones included, so it stays equal to the
                // row's position in DynamicFrmDtl.
                RowIndex++;
            }
            ResumeLayout(false);
        }

        /// <summary>
        /// Creates one control of the requested type, applies the shared settings through
        /// SetCommonPartToCtrl (which receives the column counter by reference) and wires
        /// value-change events. The ControlCount parameter is the index of the detail row in
        /// DynamicFrmDtl. ValueSeq carries the linked sequence number passed to the data-loading
        /// helpers.
        /// </summary>
        private void CreateControl(ref int tcCount, int ControlCount, string ControlType, string SeqVal, bool CheckDisable, int ControlWidth, int ControlHeight, string LabelText, bool IsVisible, string Column)
        {
            Control ctrl = null;

            drDynamicFrmDtl dr = dsFormDetails.DynamicFrmDtl[ControlCount];
            string ValueSeq = dr["ValueSeq"].ToString();
            switch (ControlType)
            {
                case "UniqueIDDropDown":

                    cboUniqueID cbo3 = new cboUniqueID();

                    ctrl = cbo3;


                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);
                    AddDataToSwilComboBox(Column, dr, cbo3, ValueSeq);

                    // After the drop-down handler is attached, it is also called once directly so
                    // the list is filled before the user first opens it.
                    cbo3.BeforeDropDown += new BrironexComboBox.MyEventHandlerBeforeDropDown(cboUniqueID_BeforeDropDown);
                    cboUniqueID_BeforeDropDown(cbo3, new System.ComponentModel.CancelEventArgs());




                    break;
                case "DropDownList":
                    BrironexComboBox cbo = new BrironexComboBox();

                    ctrl = cbo;

                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);
                    AddDataToSwilComboBox(Column, dr, cbo, ValueSeq);
                    // Drop-downs report changes through ValueChange; most other input types below
                    // route to the same CtrlValueChange_Click handler.
                    cbo.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(CtrlValueChange_Click);
                    break;
                case "SwilWebcmbEntryNo":
                    cboSeries cboSr = new cboSeries();
                    cboSr.SetDropDown("", "", 0, "", 0, Tranalias);
                    cboSr.SelectedValueChanged += new EventHandler(CtrlValueChange_Click);

                    ctrl = cboSr;

                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);
                    break;
                case "CheckBox":

                    BrironexCheckBox ckb = new BrironexCheckBox();

                    ctrl = ckb;
                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);

                    break;
                case "TextBox":
                    BrironexTextBox txt = new BrironexTextBox();

                    ctrl = txt;

                    bool isMultiLine = SwilConvert.ToBoolean(dr["AttrChkMultiLineTextbox"].ToString());
                    bool isPassword = SwilConvert.ToBoolean(dr["IsPassword"]);
                    string Expression = SwilConvert.ToString(dr["Expression"]);

                    // Multiline, password masking and the Expression come from the detail row;
                    // plain text boxes mask input only when IsPassword is set.
                    txt.Multiline = isMultiLine ? true : false;
                    txt.Expression = Expression;

                    if (isPassword == true)
                    {
                        txt.PasswordChar = '*';
                    }

                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);
                    AddDataToTextBox(dr, ValueSeq, txt);
                    // Text boxes report a change when focus leaves, not on each keystroke.
                    txt.Leave += new EventHandler(CtrlValueChange_Click);

                    break;
                case "EncryptedTextBox":
                    BrironexTextBox txteBox = new BrironexTextBox();

                    ctrl = txteBox;

                    bool isMultiLineP = SwilConvert.ToBoolean(dr["AttrChkMultiLineTextbox"].ToString());
                    bool ispassword = SwilConvert.ToBoolean(dr["IsPassword"]);
                    string Expressionp = SwilConvert.ToString(dr["Expression"]);


                    txteBox.Multiline = isMultiLineP ? true : false;

                    txteBox.Expression = Expressionp;

                    // An encrypted text box always masks its input, whatever IsPassword says.
                    txteBox.PasswordChar = '*';

                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);
                    AddDataToTextBox(dr, ValueSeq, txteBox);
                    txteBox.Leave += new EventHandler(CtrlValueChange_Click);
                    break;
                case "UniqueIDPopUp":
                    BrironexButton btn = new BrironexButton();

                    ctrl = btn;
                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);
                    btn.Click += new EventHandler(btnUniqueID_Click);
                    break;
                case "Calendar":
                    BrironexDateTimePicker dp = new BrironexDateTimePicker();
                    // Both back and fore colour changes go to the same handler.
                    dp.BackColorChanged += new EventHandler(dtpMain_BackColorChanged);
                    dp.ForeColorChanged += new EventHandler(dtpMain_BackColorChanged);
                    ctrl = dp;

                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);
                    ctrl.TextChanged += new EventHandler(CtrlValueChange_Click);
                    break;
                case "AutoComplete":
                    txtAutoComplete txtautoC = new txtAutoComplete();

                    ctrl = txtautoC;

                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);

                    txtautoC.DisplayField = dr.DataTextField;
                    txtautoC.ValueField = dr.DataValueField;
                    txtautoC.TableName = dr.DataTableName;
                    txtautoC.FilterExp = dr.WhereClause;
                    txtautoC.OrderByExp = dr.OrderByClause;
                    // When an ID query is defined, it is run with the extra parameters and its
                    // non-empty result becomes both the shown text and the value; an empty result,
                    // or no query, falls back to getIDValue and getIDText.
                    if (dr.IDQuery != "")
                    {
                        string[] ParamNames1 = new string[0];
                        object[] ParamVals1 = new object[0];
                        string Query = dr.IDQuery;
                        Query = AddExtraParams(Query, true, getIDValue, getIDText);
                        string getvalue = SwilConvert.ToString(wsObjfrm.ExecuteClientQueryReturnObject(Query, ParamNames1, ParamVals1));
                        if (getvalue != "")
                        {
                            txtautoC.IDValue = getvalue;
                            txtautoC.IDText = getvalue;
                        }
                        else
                        {
                            txtautoC.IDValue = getIDValue;
                            txtautoC.IDText = getIDText;
                        }
                    }
                    else
                    {
                        txtautoC.IDValue = getIDValue;
                        txtautoC.IDText = getIDText;
                    }
                    // SetDropDown runs after the display, value, table, filter and ID settings are
                    // assigned.
                    txtautoC.SetDropDown();
                    txtautoC.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(CtrlValueChange_Click);
                    break;
                case "ProductAutoComplete":
                    cboProduct cboProductComplete = new cboProduct();
                    ctrl = cboProductComplete;

                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);
                    cboProductComplete.SetDropDown();
                    cboProductComplete.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(CtrlValueChange_Click);
                    break;
                case "CustomerAutoComplete":
                    cboCustomer cboCustomerAutoComplete = new cboCustomer();

                    ctrl = cboCustomerAutoComplete;
                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);
                    cboCustomerAutoComplete.SetDropDown();
                    cboCustomerAutoComplete.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(CtrlValueChange_Click);
                    break;
                case "VendorAutoComplete":
                    cboVendor cboVendorComplete = new cboVendor();
                    ctrl = cboVendorComplete;

                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);
                    cboVendorComplete.SetDropDown();
                    cboVendorComplete.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(CtrlValueChange_Click);
                    break;
                case "Grid":
                    BrironexTrueDbGridNew dg = new BrironexTrueDbGridNew();
                    ctrl = dg;
                    // Width is zeroed before SetCommonPartToCtrl applies the configured size.
                    ctrl.Width = 0;
                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);
                    AddDataToGrid(dr, dg, ValueSeq);

                    // The colour expression picks the style mode by keyword, case-insensitively;
                    // an expression containing both ROW and CELL uses row styling because ROW is
                    // tested first.
                    if (dr.GridColorExp != string.Empty)
                    {
                        if (dr.GridColorExp.ToUpper().Contains("ROW"))
                        {
                            dg.FetchRowStyles = true;
                            dg.FetchRowStyle += new FetchRowStyleEventHandler(c1grid_FetchRowStyle);
                        }
                        else if (dr.GridColorExp.ToUpper().Contains("CELL"))
                        {
                            dg.FetchCellStyle += new FetchCellStyleEventHandler(dgCtrl_FetchCellStyle);
                            int length = dr.GridColorExp.LastIndexOf("$") - dr.GridColorExp.IndexOf("$");
                            string formfeild = dr.GridColorExp.Substring(dr.GridColorExp.IndexOf("$"), length);
                            // Cell styling is switched on for the display column named FetchStyle
                            // in the first split, so the bound data must provide that column.
                            dg.Splits[0].DisplayColumns["FetchStyle"].FetchStyle = true;
                        }
                    }
                    break;
                case "Timer":
                    // A timer is not a visual control: ctrl stays null and nothing is added to the
                    // table. Its Elapsed event fires on a thread-pool thread, since no
                    // synchronising object is set.
                    System.Timers.Timer timer = new System.Timers.Timer();
                    timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Elapsed);
                    // The width field is reused as the interval in milliseconds;
                    // System.Timers.Timer rejects an interval of zero or less with an exception.
                    timer.Interval = ControlWidth; // In milliseconds  
                    timer.Enabled = true;
                    timer.Enabled = !CheckDisable;
                    // The timer is disposed together with this user control.
                    this.Disposed += delegate { timer.Dispose(); };
                    TimerValueSeq = timer + SeqVal;
                    break;
                case "PictureDialog":
                    btnPictureDialog btnpicturedialog = new btnPictureDialog();

                    ctrl = btnpicturedialog;

                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);
                    break;
                case "FontDialog":
                    btnFontDialog btnfontdialog = new btnFontDialog();

                    ctrl = btnfontdialog;

                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);
                    break;
                case "ColorDialog":
                    btnColorDialog btncolordialog = new btnColorDialog();

                    ctrl = btncolordialog;

                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);
                    break;
                case "FolderDialog":
                    btnFolderDialog btnfolderdialog = new btnFolderDialog();

                    ctrl = btnfolderdialog;

                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);
                    break;
                case "FilePathDialog":
                    btnFilePathDialog btnfilepathdialog = new btnFilePathDialog();

                    ctrl = btnfilepathdialog;

                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);
                    break;
                case "Label":
                case "Blank Space":
                case "Line":

                    BrironexLabel lbl = new BrironexLabel();
                    // Blank spaces get no text or highlight colour, only the size and font
                    // settings, so they occupy a cell as empty space.
                    if (ControlType != "Blank Space")
                    {
                        lbl.Text = LabelText;
                        lbl.BackColor = SystemColors.GradientActiveCaption;
                    }
                    lbl.AutoSize = true;
                    SetFontAndColor(lbl, dr, dsFormDetails.DynamicFrmTrn[0]);
                    ctrl = lbl;
                    // When the current row already has something in it, the row count grows before
                    // the label is added.
                    if (tcCount > 0)
                    {
                        tblControls.RowCount++;
                    }
                    ctrl.TabStop = false;

                    SetCommonPartToCtrl(ref tcCount, ControlType, SeqVal, CheckDisable, ControlWidth, ControlHeight, IsVisible, ctrl, dr);
                    break;
            }
        }

        /// <summary>
        /// Same as dgCtrl_FetchCellStyle, for the parent grid, with the form's own GridColorExp.
        /// </summary>
        private void gvParentgrid_FetchCellStyle(object sender, FetchCellStyleEventArgs e)
        {
            // The grid's bound DataSet is read as the source, and the header row's GridColorExp is
            // used instead of the detail row's.
            DataSet ds = new DataSet();
            ds = (DataSet)((BrironexTrueDbGridNew)sender).DataSource;
            string ColorEXp = dsFormDetails.DynamicFrmTrn[0].GridColorExp;
            SetColorOfCell(ColorEXp, (BrironexTrueDbGridNew)sender, ds, e);
            
        }

        /// <summary>
        /// Every cell-style fetch re-parses the grid's own GridColorExp, from the settings row its
        /// TabIndex names (as c1grid_FetchRowStyle finds it). The colouring therefore follows the
        /// current definition rather than a cached copy.
        /// </summary>
        private void dgCtrl_FetchCellStyle(object sender, FetchCellStyleEventArgs e)
        {
            DataSet ds = new DataSet();
            ds = (DataSet)((BrironexTrueDbGridNew)sender).DataSource;
            // The grid's TabIndex is used as its AttrSeqNumber; indexing [0] throws if no detail
            // row matches.
            string ColorEXp = dsFormDetails.DynamicFrmDtl.GetSelectedRows("AttrSeqNumber=" + ((BrironexTrueDbGridNew)sender).TabIndex)[0].GridColorExp;
            SetColorOfCell(ColorEXp, (BrironexTrueDbGridNew)sender, ds, e);
        }

        /// <summary>
        /// Drops the text up to and including the first case-sensitive "Cell" (4 characters),
        /// splits the rest into condition entries, and applies only those whose target column
        /// exists in the first table of the grid's DataSet. A null or table-less DataSet applies no
        /// colours.
        /// </summary>
        private void SetColorOfCell(string Expression, BrironexTrueDbGridNew dgGrid, DataSet dsgrid, FetchCellStyleEventArgs e)
        {
            Expression = Expression.Substring(Expression.IndexOf("Cell") + 4);
            if (dsgrid != null && dsgrid.Tables.Count > 0)
            {
                string[,] ColorExp;
                int ArrCount;
                Expression = GetCellExpInArray(Expression, out ColorExp, out ArrCount);
                for (int i = 0; i < ArrCount; i++)
                {
                    // Column 2 of each entry holds the data column name checked here.
                    if (dsgrid.Tables[0].Columns.Contains(ColorExp[i, 2]))
                    {
                        SetCellColorCondition(dgGrid, dsgrid, e, ColorExp, i, 2);
                    }
                }
            }
        }

        /// <summary>
        /// Splits a cell colour expression into up to five entries of six fields, filling one row
        /// of ColorExp per pass. Field 0 is the text read after '!', field 1 the condition read
        /// after ':'. Fields 2 to 5 are cut from the condition: text after the first '&amp;', text
        /// between the two '@', text from the last '@' to '$', and text between the first and last
        /// '$'. i returns the number of entries filled.
        /// </summary>
        private static string GetCellExpInArray(string Expression, out string[,] ColorExp, out int i)
        {
            string Formfeild = "";
            string cond = "";
            ColorExp = new string[5, 6];
            i = 0;
            // Each pass cuts the consumed part from Expression, so the loop ends once the text is
            // used up; the array has room for five entries.
            while (Expression.Length > 0)
            {
                Formfeild = Formfeild = Expression.Substring(Expression.IndexOf("!") + 1, Expression.IndexOf(":") - 2);
                Expression = Expression.Substring(Expression.IndexOf(":"));
                // A further '!' means another entry follows, so the condition stops before it; the
                // last entry's condition runs up to the final ':', and only the text after that
                // colon is kept.
                if (Expression.Contains("!"))
                {
                    cond = Expression.Substring(Expression.IndexOf(":") + 1, Expression.IndexOf("!") - 2);
                    Expression = Expression.Substring(Expression.IndexOf("!"));
                }
                else
                {
                    cond = Expression.Substring(Expression.IndexOf(":") + 1, Expression.LastIndexOf(":") - 1);
                    Expression = Expression.Substring(Expression.LastIndexOf(":") + 1);
                }
                ColorExp[i, 0] = Formfeild;
                ColorExp[i, 1] = cond;
                ColorExp[i, 2] = cond.Substring(cond.IndexOf("&") + 1, cond.LastIndexOf("&") - 1);
                ColorExp[i, 3] = cond.Substring(cond.IndexOf("@") + 1, cond.LastIndexOf("@") - cond.IndexOf("@") - 1);
                ColorExp[i, 4] = cond.Substring(cond.LastIndexOf("@") + 1, cond.IndexOf("$") - cond.LastIndexOf("@") - 1);
                ColorExp[i, 5] = cond.Substring(cond.IndexOf("$") + 1, cond.LastIndexOf("$") - cond.IndexOf("$") - 1);
                i = i + 1;
            }
            // Returns whatever text is left after the loop, which is empty once it has finished.
            return Expression;
        }
    }
}
