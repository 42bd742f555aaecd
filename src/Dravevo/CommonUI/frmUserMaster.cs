/*
 * Defines and edits one user account: login details, the linked employee or other person, role,
 * branch, permitted locations and a set of per-user rights stored as key/value rows.
 * CreateControls must run first, because it adds the branch and employee combos and points the
 * base form's dataset and binding source at the user-master service's dataset, which SetFormLoad
 * then binds every control to. ReadData prepares the single Transaction row for add or edit, and
 * FillDataInControls reads the rights from the SysDefault table into checkboxes. On saving,
 * ValidData compares the two password boxes. FillDataTable then copies the passwords, rights and
 * role into the dataset, and SaveData sends it through the service. When the signed-in user saves
 * their own record, SaveData also copies the new rights into the session globals.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;

using GeneralClass;
using SystemClass;

using Dravevo.Custom_Controls;
using Dravevo.Base;


namespace Dravevo.CommonUI
{
    /// <summary>
    /// Class For User Master Manipulation
    /// </summary>
    /// <remarks>Must inherit the class Dravevo.Base.frmBaseFormView</remarks>
    public class frmUserMaster : frmBaseFormView
    {
        //Creating objects
        private wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        /// <summary>
        /// User-master service. It supplies the dataset behind the form and performs the save, the
        /// duplicate check and the location lookup used in SaveData.
        /// </summary>
        private wsTrekkerWinServices.wsUserMaster objwsUserMaster = new wsTrekkerWinServices.wsUserMaster();
        /// <summary>
        /// Typed dataset holding the user row (always read at index 0 of Transaction) plus the
        /// SysDefault, UserLoc and UserRole tables. It is assigned only in CreateControls.
        /// </summary>
        private VelveMex.DataSets.dsEmployeeUserMas dsEmpUser;

        //Controls general controls
        private ZenroLor.BrironexLabel lblBranchMan;
        /// <summary>
        /// Branch label and combo are created in CreateControls rather than by the designer, so
        /// they do not exist until that method runs.
        /// </summary>
        private ZenroLor.BrironexLabel lblBranch;
        private cboBranch cboBranch;
        private IContainer components;

        private ZenroLor.BrironexToolTip ttUser;
        private ZenroLor.BrironexGroupBox gbRights;
        private ZenroLor.BrironexGroupBox gbSalesRight;
        /// <summary>
        /// Unlike most rights, this one and the purchase payment-mode right show as checked when no
        /// stored value exists.
        /// </summary>
        private ZenroLor.BrironexCheckBox chkEditSalPayMode;
        private ZenroLor.BrironexCheckBox chkEditableColour;
        private ZenroLor.BrironexCheckBox chkProdSelectionInReturn;
        private ZenroLor.BrironexCheckBox chkEditableBatch;
        private ZenroLor.BrironexCheckBox chkEditNoAlias;     
        private ZenroLor.BrironexCheckBox chkEditMRP;
        private ZenroLor.BrironexCheckBox chkReCalcSalRate;
        private ZenroLor.BrironexCheckBox chkSysEditDate;
        private ZenroLor.BrironexCheckBox chkSysEditCashDisc;
        private ZenroLor.BrironexCheckBox chkSysEditDisc;
        private ZenroLor.BrironexCheckBox chkSysEditRate;
        private ZenroLor.BrironexGroupBox gbPurchaserights;
        private ZenroLor.BrironexCheckBox chkEditPurDate;
        private ZenroLor.BrironexCheckBox chkEditPurPayMode;
        private ZenroLor.BrironexCheckBox chkEditPurSaleRate;
        private ZenroLor.BrironexCheckBox chkEditPurDisc;
        private ZenroLor.BrironexCheckBox chkEditPurRate;
        private ZenroLor.BrironexGroupBox gbUser;
        private cboRole cboRole;
        private ZenroLor.BrironexLabel lblRole;
        private ZenroLor.BrironexTrueDbGridNew dgUserLoc;
        private ZenroLor.BrironexTextBox txtDefaultSeries;
        private cboDefaultForm cboDefaultForm;
        private ZenroLor.BrironexLabel lblDefaultSeries;
        private ZenroLor.BrironexLabel lblExpiryDate;
        /// <summary>
        /// Not data-bound: it is filled in FillDataInControls and written back to Pwd in
        /// FillDataTable.
        /// </summary>
        private ZenroLor.BrironexTextBox txtLoginPass;
        /// <summary>
        /// Bound to the AllowSalCrLimit column, unlike the rights in the group boxes, which are
        /// kept as SysDefault rows.
        /// </summary>
        private ZenroLor.BrironexCheckBox chkAllowSalCrlimit;
        private ZenroLor.BrironexLabel lblPassword;
        private ZenroLor.BrironexLabel lblDefaultForm;
        private ZenroLor.BrironexTextBox txtLoginId;
        private ZenroLor.BrironexLabel lblLockDays;
        private ZenroLor.BrironexTextBox txtLockDays;
        private ZenroLor.BrironexLabel lblSymbol2;
        private ZenroLor.BrironexLabel lblSymbol1;
        private ZenroLor.BrironexDateTimePicker dtpLockDate;
        private ZenroLor.BrironexLabel lblLockDate;
        private ZenroLor.BrironexLabel lblUserName;
        private ZenroLor.BrironexLabel lblEmployee;
        private ZenroLor.BrironexDateTimePicker dtpExpiryDate;
        private cboNewEmployee cboEmployee;
        private ZenroLor.BrironexLabel lblSymbol4;
        private ZenroLor.BrironexLabel lblSymbol3;
        private ZenroLor.BrironexLabel lblSymbol5;
        private cboUserType cboType;
        private ZenroLor.BrironexLabel lblType;
        private ZenroLor.BrironexLabel lblStatus;
        private cboUserStatus cboStatus;
        private ZenroLor.BrironexLabel lblSymbol7;
        private ZenroLor.BrironexLabel lblSymbol6;
        private ZenroLor.BrironexTextBox txtMaxOverDueDays;
        private ZenroLor.BrironexTextBox txtMinOverDueAmt;
        private ZenroLor.BrironexLabel lblMaxOverDueDays;
        private ZenroLor.BrironexLabel lblMinOverDueAmt;
        /// <summary>
        /// Filled by hand in FillAllowOverDueBills with two items whose values are 0 and 1.
        /// </summary>
        private ZenroLor.BrironexComboBox cboAllowOverDueBills;
        private ZenroLor.BrironexLabel lblAllowOverDueBills;
        private ZenroLor.BrironexLabel lblPrintCount;
        private ZenroLor.BrironexTextBox txtPrintCount;
        /// <summary>
        /// Holds the four schedule checkboxes, each bound in SetFormLoad to one of the RunSch
        /// columns of the user row.
        /// </summary>
        private ZenroLor.BrironexGroupBox swilGroupBox1;
        private ZenroLor.BrironexCheckBox chkBirthday;
        private ZenroLor.BrironexCheckBox chkTransaction;
        private ZenroLor.BrironexCheckBox chkReports;
        private ZenroLor.BrironexCheckBox chkUserDefine;
        /// <summary>
        /// Not bound to any column; it only takes part in the equality check in ValidData.
        /// </summary>
        private ZenroLor.BrironexTextBox txtConfirmPWD;
        private ZenroLor.BrironexLabel swilLabel1;
        private ZenroLor.BrironexLabel swilLabel2;
        private ZenroLor.BrironexLabel lblResSeriesPrefix;
        private ZenroLor.BrironexTextBox txtResSeriesPrefix;

        /// <summary>
        /// Builds only the designer controls. dsEmpUser is assigned in CreateControls, which this
        /// overload does not call.
        /// </summary>
        public frmUserMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// For User master editing/defining
        /// </summary>
        /// <param name="Tag">Menu Tag</param>
        /// <param name="nUID">Table PK value</param>
        public frmUserMaster(object Tag, long nUID)
            : this()
        {
            // nUID is the user key. It filters SysDefault rows, becomes FKUserID on new SysDefault
            // and UserRole rows, and holds the service's result after saving.
            this.Tag = Tag;
            this.nUID = nUID;
            // Runs after InitializeComponent, because it adds controls to gbUser and hooks events
            // on designer-created combos.
            CreateControls();
        }

        /// <summary>
        /// Method for assignments of create objects
        /// </summary>
        public override void CreateControls()
        {
            //Created For cboEmployee
            cboEmployee = new cboNewEmployee(134, 122, 217, 21, "cboEmployee", 5, true);
            // Placed inside the user group at the same left edge and width as the other combos,
            // between the type combo and the expiry date.
            this.gbUser.Controls.Add(this.cboEmployee);
            // cboType comes from the designer, so its value-change handler is hooked here rather
            // than in InitializeComponent.
            this.cboType.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboType_ValueChange);

            //Created For cboBranch
            lblBranchMan = new ZenroLor.BrironexLabel(this.components, 5, 203, "lblBranchMan", true);

            // The branch controls sit on the row below the role combo, matching the designer's
            // column layout for labels and inputs.
            lblBranch = new ZenroLor.BrironexLabel(this.components, 15, 205, 84, 25, "Branch", "lblBranch");
            cboBranch = new cboBranch(134, 203, 217, 21, "cboBranch", 8, true);

            this.gbUser.Controls.Add(lblBranchMan);
            this.gbUser.Controls.Add(lblBranch);
            this.gbUser.Controls.Add(cboBranch);

            // Decimal places follow the global amount rounding factor and replace the designer's
            // fixed 2.
            txtMinOverDueAmt.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;

            // Sets the table name and lookup column of the Employee table
            objwsBase = objwsUserMaster;
            // dsBase and dsEmpUser are the same dataset object taken from the service, so rows
            // added or edited through either name are seen through the other.
            dsBase = dsEmpUser = objwsUserMaster.dsEmpUser;
            // Column name the base form uses for lookups, taken from the service rather than fixed
            // here.
            UniqueColumn = objwsUserMaster.UniqueColumn;

            // binding the controls to the datasource
            bsBase = new ZenroLor.BrironexBindingSource();
            (bsBase as System.Windows.Forms.BindingSource).DataSource = dsEmpUser.Transaction;
            // Stops the location grid from saving or restoring its layout.
            dgUserLoc.IsSaveLayout = false;
        }

        /// <summary>
        /// Assign values to Fields when  Loading
        /// </summary>
        public override void SetFormLoad()
        {

            // Lists are loaded before the SelectedValue bindings below are added, so bound values
            // have matching items to select.
            SetCombo();
            // OnPropertyChanged pushes each edit into the row as it happens rather than when the
            // control loses focus.
            this.txtLoginId.DataBindings.Add("Text", this.bsBase, "UserName", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtDefaultSeries.DataBindings.Add("Text", this.bsBase, "DefaultSeries", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtLockDays.DataBindings.Add("Text", this.bsBase, "LockDays", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtPrintCount.DataBindings.Add("Text", this.bsBase, "PrintCount", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtResSeriesPrefix.DataBindings.Add("Text", this.bsBase, "RestrictedSeries", false, DataSourceUpdateMode.OnPropertyChanged, "");
            
            // A change of Type raises cboType_ValueChange, which clears the employee selection.
            this.cboType.DataBindings.Add("SelectedValue", this.bsBase, "Type", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboEmployee.DataBindings.Add("SelectedValue", this.bsBase, "FKEmpID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboRole.DataBindings.Add("SelectedValue", this.bsBase, "FKRoleID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboDefaultForm.DataBindings.Add("SelectedValue", this.bsBase, "FKFormID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboStatus.DataBindings.Add("SelectedValue", this.bsBase, "Status", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboBranch.DataBindings.Add("SelectedValue", this.bsBase, "FKBranchID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.dtpExpiryDate.DataBindings.Add("Value", this.bsBase, "ExpiryDate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.dtpLockDate.DataBindings.Add("Value", this.bsBase, "LockDate", false, DataSourceUpdateMode.OnPropertyChanged, "");

            this.chkAllowSalCrlimit.DataBindings.Add("Checked", this.bsBase, "AllowSalCrLimit", false, DataSourceUpdateMode.OnPropertyChanged, "");

            this.chkBirthday.DataBindings.Add("Checked", this.bsBase, "RunSchBirthday", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.chkTransaction.DataBindings.Add("Checked", this.bsBase, "RunSchTransaction", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.chkReports.DataBindings.Add("Checked", this.bsBase, "RunSchReports", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.chkUserDefine.DataBindings.Add("Checked", this.bsBase, "RunSchUserDefForm", false, DataSourceUpdateMode.OnPropertyChanged, "");
            


            // The grid only lets the user tick rows already in UserLoc. Rows cannot be added or
            // removed, and the designer's true values are overridden here.
            this.dgUserLoc.AllowAddNew = false;
            this.dgUserLoc.AllowDelete = false;
            // Lets the lock date show empty; pairs with the DBNull written to LockDate when a new
            // row is created.
            this.dtpLockDate.ValueIsDbNull = true;

            FirstControlToFocused = this.txtLoginId;
            // These limits run after InitializeComponent, so they replace the designer values (30,
            // 20 and 4). The confirm box keeps its designer limit of 20, while this field is cut
            // to 10.
            this.txtLoginId.MaxLength = 15;
            this.txtLoginPass.MaxLength = 10;
            this.txtDefaultSeries.MaxLength = 5;
        }

        /// <summary>
        /// Method for filling the values to form controls
        /// </summary>
        /// <param name="nMode">FormMode(AddNew/Edit/Search)</param>
        public override void ReadData(General.FormMode nMode)
        {
            // The delete button is turned off for both add and edit modes.
            this.IsDeleteButton = false;
            if (this.DevMode == General.FormMode.Add)
            {
                // Add-mode defaults: employee type, one lock day, and default form 0.
                cboType.SelectedValue = "E";
                cboEmployee.IsEmp = true;
                txtLockDays.Text = "1";
                cboDefaultForm.SelectedValue = 0;
                // The new row is built by the typed table and appended. Later code always reads
                // Transaction[0], so it is taken to be this row.
                VelveMex.DataSets.drEmpUserMas NewRow = this.dsEmpUser.Transaction.GetNewRow();
                this.dsEmpUser.Transaction.AddRow(NewRow);
                // A new user starts with no lock date. The typed column setter is bypassed so that
                // DBNull can be stored.
                this.dsEmpUser.Transaction[0]["LockDate"] = DBNull.Value;
                // A user created today expires on the same calendar day next year.
                this.dsEmpUser.Transaction[0].ExpiryDate = DateTime.Today.AddYears(1);
            }
            else
            {
                // IsEmp must be set before SetDropDown so the dropdown loads the list that matches
                // the stored type ('E' for employees, anything else for the others list).
                cboEmployee.IsEmp = this.dsEmpUser.Transaction[0].Type == 'E';
                // Loads the list that matches IsEmp, so the bound FKEmpID can find its item.
                cboEmployee.SetDropDown();
            }

            // Runs in both modes, so a new user's rights come from whatever SysDefault holds for
            // nUID, usually nothing, which gives the defaults.
            FillDataInControls();
            // Type and linked person can only be chosen when adding. The duplicate check in
            // SaveData only runs in AddNew mode.
            this.cboType.Enabled = this.DevMode == General.FormMode.Add;
            this.cboEmployee.Enabled = this.DevMode == General.FormMode.Add;
            // Binds the grid to the UserLoc table by name. The grid's Select column is what
            // SaveData counts later.
            this.dgUserLoc.SetDataBinding(this.dsEmpUser, this.dsEmpUser.UserLoc.TableName, true);

            //To set batch wise and color checkbox visible
            if (GeneralClass.SwilConvert.ToBoolean(SystemClass.General.gblboolProdBatch))
            {
                // Batch editing can be granted only when batch handling is on globally.
                chkEditableBatch.Enabled = true;
            }
            else
            {
                // With the feature off, the right is cleared. Since FillDataTable saves the
                // checkbox state, the stored EditableBatch becomes False on the next save.
                chkEditableBatch.Checked = false;
                chkEditableBatch.Enabled = false;

            }
            // Same rule as batch, driven by the global colour flag.
            if (GeneralClass.SwilConvert.ToBoolean(SystemClass.General.gblboolProdColor))
            {
                chkEditableColour.Enabled = true;
            }
            else
            {
                chkEditableColour.Checked = false;
                chkEditableColour.Enabled = false;
            }
        }

        /// <summary>
        /// fill values into controls depends  upon the Datarow
        /// </summary>
        public override void FillDataInControls()
        {
            // Rethrows any error to the caller unchanged.
            try
            {
                //To show the user password as encrypted
                txtLoginPass.Text = SystemClass.General.Encrypt(this.dsEmpUser.Transaction[0].Pwd);
                // Both boxes get the same text, so ValidData passes unless the user changes only
                // one of them.
                txtConfirmPWD.Text = SystemClass.General.Encrypt(this.dsEmpUser.Transaction[0].Pwd);

                // Each right is read with GetSysDefValue using the key, the SysDefault table and
                // nUID. An empty result is treated as no stored value.
                string SysDefaultValue = "";
                System.Data.DataTable dtCommon = this.dsEmpUser.SysDefault;

                SysDefaultValue = SystemClass.General.GetSysDefValue("EditMRP", dtCommon, nUID);
                // An exact compare against "True" means any other stored spelling leaves the box
                // unchecked.
                chkEditMRP.Checked = SysDefaultValue == "True";

                SysDefaultValue = SystemClass.General.GetSysDefValue("ReCalcSalRate", dtCommon, nUID);
                chkReCalcSalRate.Checked = SysDefaultValue == "True";

                SysDefaultValue = SystemClass.General.GetSysDefValue("EditNoAlias", dtCommon, nUID);
                chkEditNoAlias.Checked = SysDefaultValue == "True";

                SysDefaultValue = SystemClass.General.GetSysDefValue("EditDate", dtCommon, nUID);
                chkSysEditDate.Checked = SysDefaultValue == "True";

                SysDefaultValue = SystemClass.General.GetSysDefValue("EditRate", dtCommon, nUID);
                chkSysEditRate.Checked = SysDefaultValue == "True";

                SysDefaultValue = SystemClass.General.GetSysDefValue("EditDisc", dtCommon, nUID);
                chkSysEditDisc.Checked = SysDefaultValue == "True";

                SysDefaultValue = SystemClass.General.GetSysDefValue("EditCashDisc", dtCommon, nUID);
                chkSysEditCashDisc.Checked = SysDefaultValue == "True";

                SysDefaultValue = SystemClass.General.GetSysDefValue("EditableBatch", dtCommon, nUID);
                // An empty value means no row exists for this key and user, so the right defaults
                // to unchecked.
                chkEditableBatch.Checked = (SysDefaultValue == "") ? false : GeneralClass.SwilConvert.ToBoolean(SysDefaultValue);

                SysDefaultValue = SystemClass.General.GetSysDefValue("EditableColor", dtCommon, nUID);
                chkEditableColour.Checked = (SysDefaultValue == "") ? false : GeneralClass.SwilConvert.ToBoolean(SysDefaultValue);

                SysDefaultValue = SystemClass.General.GetSysDefValue("AllowProdSelection", dtCommon, nUID);
                // Exact compare, as for EditMRP: only the stored text "True" checks the box.
                chkProdSelectionInReturn.Checked = SysDefaultValue == "True";

                SysDefaultValue = SystemClass.General.GetSysDefValue("EditPurDateForPur", dtCommon, nUID);
                chkEditPurDate.Checked = (SysDefaultValue == "") ? false : GeneralClass.SwilConvert.ToBoolean(SysDefaultValue);

                SysDefaultValue = SystemClass.General.GetSysDefValue("EditPurRateForPur", dtCommon, nUID);
                chkEditPurRate.Checked = (SysDefaultValue == "") ? false : GeneralClass.SwilConvert.ToBoolean(SysDefaultValue);

                SysDefaultValue = SystemClass.General.GetSysDefValue("EditDiscForPur", dtCommon, nUID);
                chkEditPurDisc.Checked = (SysDefaultValue == "") ? false : GeneralClass.SwilConvert.ToBoolean(SysDefaultValue);
               
                SysDefaultValue = SystemClass.General.GetSysDefValue("EditSalesPayMode", dtCommon, nUID);
                // Unlike the other rights, the payment-mode rights default to checked when no row
                // exists.
                chkEditSalPayMode.Checked = SysDefaultValue == "" ? true : GeneralClass.SwilConvert.ToBoolean(SysDefaultValue);
                
                SysDefaultValue = SystemClass.General.GetSysDefValue("EditPurchasePayMode", dtCommon, nUID);
                chkEditPurPayMode.Checked = SysDefaultValue == "" ? true : GeneralClass.SwilConvert.ToBoolean(SysDefaultValue);

                SysDefaultValue = SystemClass.General.GetSysDefValue("MinOverDueAmt", dtCommon, nUID);
                // Overdue amount and days are shown as stored text. An empty result leaves the box
                // empty rather than zero.
                txtMinOverDueAmt.Text = GeneralClass.SwilConvert.ToString(SysDefaultValue);

                SysDefaultValue = SystemClass.General.GetSysDefValue("MaxOverDueDays", dtCommon, nUID);
                txtMaxOverDueDays.Text = GeneralClass.SwilConvert.ToString(SysDefaultValue);

                SysDefaultValue = SystemClass.General.GetSysDefValue("OverDueFlag", dtCommon, nUID);
                // -1 leaves the combo with no selection when no flag is stored.
                cboAllowOverDueBills.SelectedValue = (SysDefaultValue == "") ? -1 : GeneralClass.SwilConvert.ToInt32(SysDefaultValue);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the lists of the bound combos. The employee combo is left out; its list depends on
        /// the user type and is loaded in ReadData or by the type change handler.
        /// </summary>
        private void SetCombo()
        {
            this.cboDefaultForm.SetDropDown();
            this.cboType.SetDropDown();
            this.cboStatus.SetDropDown();
            this.cboRole.SetDropDown();
            this.cboBranch.SetDropDown();
            this.FillAllowOverDueBills();
        }

        /// <summary>
        /// Builds the two-item overdue combo in AddItem mode. Each item is "value;text", split on
        /// the ';' separator set in the designer.
        /// </summary>
        private void FillAllowOverDueBills()
        {
            // Clearing first keeps the list at two items if this method runs more than once.
            cboAllowOverDueBills.ClearItems();
            cboAllowOverDueBills.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            // Column 0 holds the value saved as OverDueFlag: 0 means "With Warning" and 1 means
            // "Lock". Column 1 is the text shown.
            cboAllowOverDueBills.AddItem("0" + ";" + "With Warning");
            cboAllowOverDueBills.AddItem("1" + ";" + "Lock");

            //to set the displaymember and valuemember
            cboAllowOverDueBills.DisplayMember = cboAllowOverDueBills.Splits[0].DisplayColumns[1].Name;
            cboAllowOverDueBills.ValueMember = cboAllowOverDueBills.Splits[0].DisplayColumns[0].Name;

            // The value column is hidden, so only the text shows in the dropdown.
            cboAllowOverDueBills.Splits[0].DisplayColumns[0].Visible = false;
            cboAllowOverDueBills.Splits[0].DisplayColumns[1].Visible = true;
            cboAllowOverDueBills.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboAllowOverDueBills.ColumnHeaders = false;
        }

        /// <summary>
        /// Checks whether the control field has the valid details entered 
        /// </summary>
        /// <returns>true if all fields are valid</returns>
        public override bool ValidData()
        {
            //to check that both entered passwords are same
            if (this.txtLoginPass.Text != this.txtConfirmPWD.Text)
            {
                // Shows the "SameValNewPas" message and stops before the base checks run.
                SystemClass.GlobalError.Show("SameValNewPas");
                return false;
            }
            // The base form's own checks run only after the passwords match.
            return base.ValidData();
        }

        /// <summary>
        /// Method for Saving
        /// </summary>
        /// <returns>true if saved success</returns>
        public override bool SaveData()
        {
            // Any exception below is reported and turned into a false result.
            try
            {
                //For AddMode to check assignment of the same role twice
                if (DevMode == SystemClass.General.FormMode.Add && CheckDuplicate())
                {
                    // In Add mode, a user already linked to the chosen person blocks the save with
                    // the "RoleAssign" message.
                    SystemClass.GlobalError.Show("RoleAssign");
                    return false;
                }
                // 1. Calls the Data Access Layer's appropriate method.
                nUID = objwsUserMaster.wsSaveData();
                // 0 means the service did not save. nUID is reset to the row's key so the form
                // keeps pointing at the record it was showing.
                if (nUID == 0)
                {
                    // Restores the key from the row, since the failed call overwrote nUID with 0.
                    nUID = this.dsEmpUser.Transaction[0].PKID;
                    return false;
                }

                // When the signed-in user edits their own account, the session globals are
                // refreshed from the form so the new rights apply without logging in again.
                if (nUID == SystemClass.General.gblstrUserID)
                {
                    // Reloads defaults from the service for this user. The rights globals below
                    // are then set from the form's controls.
                    objwsGeneral.wsGetSystemDefault(SystemClass.General.gblstrUserID); // after login default values are fetched.

                    // Each right global takes its checkbox state directly. The form only reaches
                    // this block when the signed-in user saved their own account.
                    SystemClass.General.gblboolEditableBatch = Convert.ToBoolean(this.chkEditableBatch.Checked);
                    SystemClass.General.gblboolEditableColour = Convert.ToBoolean(this.chkEditableColour.Checked);
                    SystemClass.General.gblboolEditDate = Convert.ToBoolean(this.chkSysEditDate.Checked);
                    SystemClass.General.gblboolEditRate = Convert.ToBoolean(this.chkSysEditRate.Checked);
                    SystemClass.General.gblboolEditDisc = Convert.ToBoolean(this.chkSysEditDisc.Checked);
                    SystemClass.General.gblboolEditCashDisc = Convert.ToBoolean(this.chkSysEditCashDisc.Checked);
                    SystemClass.General.gblboolEditMRP = Convert.ToBoolean(this.chkEditMRP.Checked);
                    SystemClass.General.gblboolReCalcSalRate = Convert.ToBoolean(this.chkReCalcSalRate.Checked);
                    SystemClass.General.gblboolEditNoAlias = Convert.ToBoolean(this.chkEditNoAlias.Checked);
                    SystemClass.General.gblboolAllowProdSelection = Convert.ToBoolean(this.chkProdSelectionInReturn.Checked);
                    SystemClass.General.gblboolEditSaleRateForPur = Convert.ToBoolean(this.chkEditPurSaleRate.Checked);
                    SystemClass.General.gblboolEditDiscForPur = Convert.ToBoolean(this.chkEditPurDisc.Checked);
                    SystemClass.General.gblboolEditPurDateForPur = Convert.ToBoolean(this.chkEditPurDate.Checked);
                    SystemClass.General.gblboolEditPurRateForPur = Convert.ToBoolean(this.chkEditPurRate.Checked);
                    SystemClass.General.gblboolEditSalesPayMode = Convert.ToBoolean(this.chkEditSalPayMode.Checked);
                    SystemClass.General.gblboolEditPurchasePayMode = Convert.ToBoolean(this.chkEditPurPayMode.Checked);

                    // Overdue values are parsed from the text boxes. The flag is 0 for warning or
                    // 1 for lock, from the combo's value column.
                    SystemClass.General.gblMinOverDueAmt = GeneralClass.SwilConvert.ToDecimal(this.txtMinOverDueAmt.Text);
                    SystemClass.General.gblMaxOverDueDays = GeneralClass.SwilConvert.ToInt32(this.txtMaxOverDueDays.Text);
                    SystemClass.General.gblOverDueFlag = GeneralClass.SwilConvert.ToInt32(this.cboAllowOverDueBills.SelectedValue);

                    // To refresh location count
                    SystemClass.General.gblIntUserLocationCount = SwilConvert.ToInt32(this.dsEmpUser.UserLoc.Compute("Count(FKLocationID)",
                        "Select=true  And FKLocationID <> " + SystemClass.General.gblstrNonSalableStockLoc +
                        "And FKLocationID <> " + SystemClass.General.gblstrHoldStockLoc +
                        "And FKLocationID <> " + SystemClass.General.gblstrInTransitStockLoc));
                    // If exactly one such location remains, it becomes the user's default
                    // location.
                    if (SystemClass.General.gblIntUserLocationCount == 1)
                    {
                        // Uses the same filter as the count. For example, with three ticked
                        // locations where one is the hold location and one is in-transit, the
                        // count is 1, and that single remaining location's FKLocationID becomes
                        // the default.
                        SystemClass.General.gblIntUserDefLocationID =
                            SwilConvert.ToInt64(this.dsEmpUser.UserLoc.Select
                            ("Select=true  And FKLocationID <> " + SystemClass.General.gblstrNonSalableStockLoc +
                            "And FKLocationID <> " + SystemClass.General.gblstrHoldStockLoc +
                            "And FKLocationID <> " + SystemClass.General.gblstrInTransitStockLoc)[0]["FKLocationID"]);
                    }

                    // Replaces the session's location dataset with a fresh one from the service
                    // for the signed-in user.
                    SystemClass.General.gbldsUserLocation = objwsUserMaster.wsGetUserLocation(SystemClass.General.gblstrUserID);

                }
                // Any positive key counts as a successful save.
                return (nUID > 0);
            }
            catch (Exception ex)
            {
                // Reports the exception under "NtValid" with the method name, then the save
                // returns false.
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmUserMaster_SaveData()");
                return false;
            }
        }

        /// <summary>
        /// Method for checking whether the selected employee already has a user
        /// </summary>
        /// <returns>true if a duplicate exists</returns>
        private bool CheckDuplicate()
        {
            // An exception during the check is treated as no duplicate, so the save goes ahead.
            try
            {
                // With no employee chosen or an empty list, no duplicate is reported.
                if (cboEmployee.SelectedIndex == -1 || this.cboEmployee.ListCount == 0)
                    return false;
                // 'E' checks against employees; every other type is checked as 'O'.
                if (GeneralClass.SwilConvert.ToString(this.cboType.SelectedValue) == "E")
                    return objwsUserMaster.wsCheckDuplicate(GeneralClass.SwilConvert.ToInt64(cboEmployee.SelectedValue), 'E');
                else
                    return objwsUserMaster.wsCheckDuplicate(GeneralClass.SwilConvert.ToInt64(cboEmployee.SelectedValue), 'O');

            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Fills the datatable
        /// </summary>
        public override void FillDataTable()
        {
            // base.FillDataTable runs first. The steps below then write the password, rights and
            // role into the dataset.
            try
            {
                base.FillDataTable();

                // Commits any cell still being edited in the location grid, so its Select values
                // reach the dataset before saving.
                this.dgUserLoc.UpdateData();
                // The password is always written back through Encrypt from the typed text. This
                // also happens when it is unchanged.
                this.dsEmpUser.Transaction[0].Pwd = SystemClass.General.Encrypt(txtLoginPass.Text);

                // Each checkbox is stored as the string form of its bool. FillDataInControls reads
                // some of these keys with an exact "True" compare and others through ToBoolean.
                SetSysDefValues("AllowProdSelection", GeneralClass.SwilConvert.ToString(chkProdSelectionInReturn.Checked), true);
                SetSysDefValues("EditNoAlias", GeneralClass.SwilConvert.ToString(chkEditNoAlias.Checked), true);
                SetSysDefValues("EditMRP", GeneralClass.SwilConvert.ToString(chkEditMRP.Checked), true);
                SetSysDefValues("EditDate", GeneralClass.SwilConvert.ToString(chkSysEditDate.Checked), true);
                SetSysDefValues("EditRate", GeneralClass.SwilConvert.ToString(chkSysEditRate.Checked), true);
                SetSysDefValues("EditDisc", GeneralClass.SwilConvert.ToString(chkSysEditDisc.Checked), true);
                SetSysDefValues("EditCashDisc", GeneralClass.SwilConvert.ToString(chkSysEditCashDisc.Checked), true);
                SetSysDefValues("ReCalcSalRate", GeneralClass.SwilConvert.ToString(chkReCalcSalRate.Checked), true);
                SetSysDefValues("EditableColor", GeneralClass.SwilConvert.ToString(chkEditableColour.Checked), true);
                SetSysDefValues("EditableBatch", GeneralClass.SwilConvert.ToString(chkEditableBatch.Checked), true);
                SetSysDefValues("EditSaleRateForPur", GeneralClass.SwilConvert.ToString(chkEditPurSaleRate.Checked), true);
                SetSysDefValues("EditDiscForPur", GeneralClass.SwilConvert.ToString(chkEditPurDisc.Checked), true);
                SetSysDefValues("EditPurDateForPur", GeneralClass.SwilConvert.ToString(chkEditPurDate.Checked), true);
                SetSysDefValues("EditPurRateForPur", GeneralClass.SwilConvert.ToString(chkEditPurRate.Checked), true);

                SetSysDefValues("EditSalesPayMode", GeneralClass.SwilConvert.ToString(chkEditSalPayMode.Checked), true);
                SetSysDefValues("EditPurchasePayMode", GeneralClass.SwilConvert.ToString(chkEditPurPayMode.Checked), true);


                // Overdue amount and days are stored as the raw box text. The flag is stored as
                // the combo's SelectedValue, 0 or 1.
                SetSysDefValues("MinOverDueAmt", GeneralClass.SwilConvert.ToString(txtMinOverDueAmt.Text), true);
                SetSysDefValues("MaxOverDueDays", GeneralClass.SwilConvert.ToString(txtMaxOverDueDays.Text), true);
                SetSysDefValues("OverDueFlag", GeneralClass.SwilConvert.ToString(cboAllowOverDueBills.SelectedValue), true);


                // Clears the Added and Modified states of the SysDefault rows just written.
                this.dsEmpUser.SysDefault.AcceptChanges();

                // The role table is rebuilt with a single row, so a user holds exactly one role
                // per save.
                this.dsEmpUser.UserRole.Clear();

                // FKUserID is nUID, which in Add mode is the key the form was opened with.
                // FKRoleID comes from the role combo.
                DataRow drCommon = this.dsEmpUser.UserRole.NewRow();

                drCommon["FKUserID"] = nUID;
                drCommon["FKRoleID"] = GeneralClass.SwilConvert.ToInt64(cboRole.SelectedValue);
                this.dsEmpUser.UserRole.Rows.Add(drCommon);
            }
            catch (Exception ex)
            {
                // Errors are reported but not rethrown, so the caller goes on with whatever was
                // filled before the failure.
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmUserMaster_FillDataTable()");
            }
        }

        /// <summary>
        /// Method for adding Rows to SysDefault DataTable
        /// </summary>
        /// <param name="SysDefKey">string field's name</param>
        /// <param name="SysDefValue">string field's value</param>
        /// <param name="IsEditableField">true/false to determine updated to UserForm </param>
        private void SetSysDefValues(string SysDefKey, string SysDefValue, bool IsEditableField)
        {
            // Only adds or updates when IsEditableField is true. Every call in this form passes
            // true.
            if (IsEditableField)
            {
                // The key is quoted in the filter, so a key containing a quote would break the
                // expression.
                DataRow[] rowsSysDef = this.dsEmpUser.SysDefault.Select("SysDefKey = '" + SysDefKey + "' And FKUserID = " + nUID);
                // If no row exists for this key and user, a new one is added. Otherwise only the
                // first matching row is updated, and any further matches keep their old values.
                if (rowsSysDef.Length.Equals(0))
                {
                    DataRow drSysDef = this.dsEmpUser.SysDefault.NewRow();
                    // PKSysDefID 0 marks the row as new, since no stored key exists for it yet.
                    drSysDef["PKSysDefID"] = 0;
                    drSysDef["SysDefKey"] = SysDefKey;
                    drSysDef["SysDefValue"] = SysDefValue;
                    drSysDef["FKUserID"] = nUID;
                    this.dsEmpUser.SysDefault.Rows.Add(drSysDef);
                }
                else
                    rowsSysDef[0]["SysDefValue"] = SysDefValue;
            }
        }

        /// <summary>
        /// Method fir re caluculate sale rate
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">EventArgs e</param>
        private void chkReCalcSalRate_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking recalculation forces Edit MRP on. Unticking it leaves Edit MRP as it is.
            if (chkReCalcSalRate.Checked)
            {
                chkEditMRP.Checked = true;
            }
        }

        //For changing cmb

        private void cboType_ValueChange(object sender, EventArgs e)
        {
            // Clears the chosen person, so a value from the other list cannot survive a change of
            // type.
            this.cboEmployee.SelectedValue = 0;
            // Drops the current list as well as the value, so the employee combo no longer shows
            // the previous type's people.
            this.cboEmployee.DataSource = null;

            // Only "E" and "O" change the label and IsEmp. Any other value leaves both as they
            // were, though the selection is still cleared.
            if (GeneralClass.SwilConvert.ToString(cboType.SelectedValue) == "E")
            {
                lblEmployee.Text = "Employee";
                cboEmployee.IsEmp = true;
            }
            else if (GeneralClass.SwilConvert.ToString(cboType.SelectedValue) == "O")
            {
                lblEmployee.Text = "Others";
                cboEmployee.IsEmp = false;
            }

        }


        /// <summary>
        /// Disposes the component container that owns the tooltip, labels, group boxes and
        /// checkboxes created with it, then the base form.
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
        /// Designer layout. Several values set here are overridden later: the MaxLength of three
        /// text boxes and the grid's add/delete flags in SetFormLoad, and the overdue amount's
        /// decimal places in CreateControls. The batch and colour checkboxes start disabled here,
        /// and ReadData enables them according to the global flags.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserMaster));
            this.ttUser = new ZenroLor.BrironexToolTip(this.components);
            this.gbSalesRight = new ZenroLor.BrironexGroupBox(this.components);
            this.txtMaxOverDueDays = new ZenroLor.BrironexTextBox();
            this.txtMinOverDueAmt = new ZenroLor.BrironexTextBox();
            this.lblMaxOverDueDays = new ZenroLor.BrironexLabel(this.components);
            this.lblMinOverDueAmt = new ZenroLor.BrironexLabel(this.components);
            this.cboAllowOverDueBills = new ZenroLor.BrironexComboBox(this.components);
            this.lblAllowOverDueBills = new ZenroLor.BrironexLabel(this.components);
            this.chkEditSalPayMode = new ZenroLor.BrironexCheckBox(this.components);
            this.chkEditableColour = new ZenroLor.BrironexCheckBox(this.components);
            this.chkProdSelectionInReturn = new ZenroLor.BrironexCheckBox(this.components);
            this.chkEditableBatch = new ZenroLor.BrironexCheckBox(this.components);
            this.chkEditNoAlias = new ZenroLor.BrironexCheckBox(this.components);
            this.chkEditMRP = new ZenroLor.BrironexCheckBox(this.components);
            this.chkReCalcSalRate = new ZenroLor.BrironexCheckBox(this.components);
            this.chkSysEditDate = new ZenroLor.BrironexCheckBox(this.components);
            this.chkSysEditCashDisc = new ZenroLor.BrironexCheckBox(this.components);
            this.chkSysEditDisc = new ZenroLor.BrironexCheckBox(this.components);
            this.chkSysEditRate = new ZenroLor.BrironexCheckBox(this.components);
            this.gbPurchaserights = new ZenroLor.BrironexGroupBox(this.components);
            this.chkEditPurDate = new ZenroLor.BrironexCheckBox(this.components);
            this.chkEditPurPayMode = new ZenroLor.BrironexCheckBox(this.components);
            this.chkEditPurSaleRate = new ZenroLor.BrironexCheckBox(this.components);
            this.chkEditPurDisc = new ZenroLor.BrironexCheckBox(this.components);
            this.chkEditPurRate = new ZenroLor.BrironexCheckBox(this.components);
            this.gbRights = new ZenroLor.BrironexGroupBox(this.components);
            this.swilGroupBox1 = new ZenroLor.BrironexGroupBox(this.components);
            this.chkUserDefine = new ZenroLor.BrironexCheckBox(this.components);
            this.chkReports = new ZenroLor.BrironexCheckBox(this.components);
            this.chkTransaction = new ZenroLor.BrironexCheckBox(this.components);
            this.chkBirthday = new ZenroLor.BrironexCheckBox(this.components);
            this.gbUser = new ZenroLor.BrironexGroupBox(this.components);
            this.txtResSeriesPrefix = new ZenroLor.BrironexTextBox();
            this.lblResSeriesPrefix = new ZenroLor.BrironexLabel(this.components);
            this.txtConfirmPWD = new ZenroLor.BrironexTextBox();
            this.swilLabel1 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel2 = new ZenroLor.BrironexLabel(this.components);
            this.lblSymbol7 = new ZenroLor.BrironexLabel(this.components);
            this.lblSymbol6 = new ZenroLor.BrironexLabel(this.components);
            this.cboType = new Dravevo.Custom_Controls.cboUserType();
            this.lblType = new ZenroLor.BrironexLabel(this.components);
            this.lblStatus = new ZenroLor.BrironexLabel(this.components);
            this.cboStatus = new Dravevo.Custom_Controls.cboUserStatus();
            this.lblSymbol5 = new ZenroLor.BrironexLabel(this.components);
            this.cboRole = new Dravevo.Custom_Controls.cboRole();
            this.lblRole = new ZenroLor.BrironexLabel(this.components);
            this.dgUserLoc = new ZenroLor.BrironexTrueDbGridNew();
            this.txtDefaultSeries = new ZenroLor.BrironexTextBox();
            this.cboDefaultForm = new Dravevo.Custom_Controls.cboDefaultForm();
            this.lblDefaultSeries = new ZenroLor.BrironexLabel(this.components);
            this.lblExpiryDate = new ZenroLor.BrironexLabel(this.components);
            this.txtLoginPass = new ZenroLor.BrironexTextBox();
            this.chkAllowSalCrlimit = new ZenroLor.BrironexCheckBox(this.components);
            this.lblPassword = new ZenroLor.BrironexLabel(this.components);
            this.lblDefaultForm = new ZenroLor.BrironexLabel(this.components);
            this.txtLoginId = new ZenroLor.BrironexTextBox();
            this.lblLockDays = new ZenroLor.BrironexLabel(this.components);
            this.txtLockDays = new ZenroLor.BrironexTextBox();
            this.lblSymbol2 = new ZenroLor.BrironexLabel(this.components);
            this.lblSymbol1 = new ZenroLor.BrironexLabel(this.components);
            this.dtpLockDate = new ZenroLor.BrironexDateTimePicker();
            this.lblLockDate = new ZenroLor.BrironexLabel(this.components);
            this.lblUserName = new ZenroLor.BrironexLabel(this.components);
            this.lblEmployee = new ZenroLor.BrironexLabel(this.components);
            this.dtpExpiryDate = new ZenroLor.BrironexDateTimePicker();
            this.lblSymbol4 = new ZenroLor.BrironexLabel(this.components);
            this.lblSymbol3 = new ZenroLor.BrironexLabel(this.components);
            this.lblPrintCount = new ZenroLor.BrironexLabel(this.components);
            this.txtPrintCount = new ZenroLor.BrironexTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            this.gbSalesRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAllowOverDueBills)).BeginInit();
            this.gbPurchaserights.SuspendLayout();
            this.gbRights.SuspendLayout();
            this.swilGroupBox1.SuspendLayout();
            this.gbUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgUserLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLockDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiryDate)).BeginInit();
            this.SuspendLayout();
            this.hlpBase.SetHelpTopic(this.bsBase, null);
            this.hlpBase.SetHelpTopic(this.errRemark, null);
            // 
            // rbnBase
            // 
            this.rbnBase.Size = new System.Drawing.Size(818, 156);
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.gbUser);
            this.gbBase.Controls.Add(this.gbRights);
            this.gbBase.Size = new System.Drawing.Size(818, 645);
            this.hlpBase.SetHelpTopic(this.ttUser, null);
            this.ttUser.IsBalloon = true;
            // 
            // gbSalesRight
            // 
            this.gbSalesRight.Controls.Add(this.txtMaxOverDueDays);
            this.gbSalesRight.Controls.Add(this.txtMinOverDueAmt);
            this.gbSalesRight.Controls.Add(this.lblMaxOverDueDays);
            this.gbSalesRight.Controls.Add(this.lblMinOverDueAmt);
            this.gbSalesRight.Controls.Add(this.cboAllowOverDueBills);
            this.gbSalesRight.Controls.Add(this.lblAllowOverDueBills);
            this.gbSalesRight.Controls.Add(this.chkEditSalPayMode);
            this.gbSalesRight.Controls.Add(this.chkEditableColour);
            this.gbSalesRight.Controls.Add(this.chkProdSelectionInReturn);
            this.gbSalesRight.Controls.Add(this.chkEditableBatch);
            this.gbSalesRight.Controls.Add(this.chkEditNoAlias);
            this.gbSalesRight.Controls.Add(this.chkEditMRP);
            this.gbSalesRight.Controls.Add(this.chkReCalcSalRate);
            this.gbSalesRight.Controls.Add(this.chkSysEditDate);
            this.gbSalesRight.Controls.Add(this.chkSysEditCashDisc);
            this.gbSalesRight.Controls.Add(this.chkSysEditDisc);
            this.gbSalesRight.Controls.Add(this.chkSysEditRate);
            this.hlpBase.SetHelpTopic(this.gbSalesRight, null);
            this.gbSalesRight.Location = new System.Drawing.Point(6, 17);
            this.gbSalesRight.Margin = new System.Windows.Forms.Padding(4);
            this.gbSalesRight.Name = "gbSalesRight";
            this.gbSalesRight.Padding = new System.Windows.Forms.Padding(4);
            this.gbSalesRight.Size = new System.Drawing.Size(476, 192);
            this.gbSalesRight.TabIndex = 1;
            this.gbSalesRight.TabStop = false;
            this.gbSalesRight.Text = "Apply For Sales";
            // 
            // txtMaxOverDueDays
            // 
            this.txtMaxOverDueDays.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtMaxOverDueDays, null);
            this.txtMaxOverDueDays.IsInteger = true;
            this.txtMaxOverDueDays.IsMandatory = false;
            this.txtMaxOverDueDays.IsNegative = true;
            this.txtMaxOverDueDays.IsNumeric = false;
            this.txtMaxOverDueDays.IsPercentage = false;
            this.txtMaxOverDueDays.Location = new System.Drawing.Point(301, 154);
            this.txtMaxOverDueDays.Name = "txtMaxOverDueDays";
            this.txtMaxOverDueDays.Size = new System.Drawing.Size(128, 22);
            this.txtMaxOverDueDays.TabIndex = 14;
            this.txtMaxOverDueDays.Text = "0";
            this.txtMaxOverDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMinOverDueAmt
            // 
            this.txtMinOverDueAmt.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtMinOverDueAmt, null);
            this.txtMinOverDueAmt.IsInteger = false;
            this.txtMinOverDueAmt.IsMandatory = false;
            this.txtMinOverDueAmt.IsNegative = true;
            this.txtMinOverDueAmt.IsNumeric = true;
            this.txtMinOverDueAmt.IsPercentage = false;
            this.txtMinOverDueAmt.Location = new System.Drawing.Point(301, 100);
            this.txtMinOverDueAmt.Name = "txtMinOverDueAmt";
            this.txtMinOverDueAmt.Size = new System.Drawing.Size(128, 22);
            this.txtMinOverDueAmt.TabIndex = 13;
            this.txtMinOverDueAmt.Text = "0.00";
            this.txtMinOverDueAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMaxOverDueDays
            // 
            this.lblMaxOverDueDays.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblMaxOverDueDays, null);
            this.lblMaxOverDueDays.Location = new System.Drawing.Point(301, 135);
            this.lblMaxOverDueDays.Name = "lblMaxOverDueDays";
            this.lblMaxOverDueDays.Size = new System.Drawing.Size(157, 16);
            this.lblMaxOverDueDays.TabIndex = 29;
            this.lblMaxOverDueDays.Text = "Maximum OverDue Days";
            // 
            // lblMinOverDueAmt
            // 
            this.lblMinOverDueAmt.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblMinOverDueAmt, null);
            this.lblMinOverDueAmt.Location = new System.Drawing.Point(301, 79);
            this.lblMinOverDueAmt.Name = "lblMinOverDueAmt";
            this.lblMinOverDueAmt.Size = new System.Drawing.Size(166, 16);
            this.lblMinOverDueAmt.TabIndex = 28;
            this.lblMinOverDueAmt.Text = "Minimum OverDue Amount";
            // 
            // cboAllowOverDueBills
            // 
            this.cboAllowOverDueBills.AddItemSeparator = ';';
            this.cboAllowOverDueBills.AutoCompletion = true;
            this.cboAllowOverDueBills.AutoDropDown = true;
            this.cboAllowOverDueBills.Caption = "";
            this.cboAllowOverDueBills.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboAllowOverDueBills.CheckTextValidation = true;
            this.cboAllowOverDueBills.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboAllowOverDueBills.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboAllowOverDueBills.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboAllowOverDueBills.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAllowOverDueBills.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboAllowOverDueBills.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboAllowOverDueBills, null);
            this.cboAllowOverDueBills.Images.Add(((System.Drawing.Image)(resources.GetObject("cboAllowOverDueBills.Images"))));
            this.cboAllowOverDueBills.IsAlias = false;
            this.cboAllowOverDueBills.LimitToList = true;
            this.cboAllowOverDueBills.Location = new System.Drawing.Point(301, 45);
            this.cboAllowOverDueBills.MatchEntryTimeout = ((long)(2000));
            this.cboAllowOverDueBills.MaxDropDownItems = ((short)(5));
            this.cboAllowOverDueBills.MaxLength = 32767;
            this.cboAllowOverDueBills.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboAllowOverDueBills.Name = "cboAllowOverDueBills";
            this.cboAllowOverDueBills.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboAllowOverDueBills.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboAllowOverDueBills.SelectedItem = "";
            this.cboAllowOverDueBills.Size = new System.Drawing.Size(128, 23);
            this.cboAllowOverDueBills.SuperBack = true;
            this.cboAllowOverDueBills.TabIndex = 12;
            this.cboAllowOverDueBills.PropBag = resources.GetString("cboAllowOverDueBills.PropBag");
            // 
            // lblAllowOverDueBills
            // 
            this.lblAllowOverDueBills.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblAllowOverDueBills, null);
            this.lblAllowOverDueBills.Location = new System.Drawing.Point(301, 21);
            this.lblAllowOverDueBills.Name = "lblAllowOverDueBills";
            this.lblAllowOverDueBills.Size = new System.Drawing.Size(125, 16);
            this.lblAllowOverDueBills.TabIndex = 26;
            this.lblAllowOverDueBills.Text = "Allow OverDue Bills";
            // 
            // chkEditSalPayMode
            // 
            this.chkEditSalPayMode.AutoSize = true;
            this.chkEditSalPayMode.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.hlpBase.SetHelpTopic(this.chkEditSalPayMode, null);
            this.chkEditSalPayMode.Location = new System.Drawing.Point(118, 107);
            this.chkEditSalPayMode.Margin = new System.Windows.Forms.Padding(4);
            this.chkEditSalPayMode.Name = "chkEditSalPayMode";
            this.chkEditSalPayMode.Size = new System.Drawing.Size(144, 20);
            this.chkEditSalPayMode.TabIndex = 10;
            this.chkEditSalPayMode.Text = "Edit Payment Mode";
            this.chkEditSalPayMode.UseVisualStyleBackColor = true;
            // 
            // chkEditableColour
            // 
            this.chkEditableColour.AutoSize = true;
            this.chkEditableColour.Enabled = false;
            this.hlpBase.SetHelpTopic(this.chkEditableColour, null);
            this.chkEditableColour.Location = new System.Drawing.Point(9, 163);
            this.chkEditableColour.Margin = new System.Windows.Forms.Padding(4);
            this.chkEditableColour.Name = "chkEditableColour";
            this.chkEditableColour.Size = new System.Drawing.Size(85, 20);
            this.chkEditableColour.TabIndex = 6;
            this.chkEditableColour.Text = "Edit Color";
            this.chkEditableColour.UseVisualStyleBackColor = true;
            // 
            // chkProdSelectionInReturn
            // 
            this.chkProdSelectionInReturn.AutoSize = true;
            this.chkProdSelectionInReturn.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.hlpBase.SetHelpTopic(this.chkProdSelectionInReturn, null);
            this.chkProdSelectionInReturn.Location = new System.Drawing.Point(118, 135);
            this.chkProdSelectionInReturn.Margin = new System.Windows.Forms.Padding(4);
            this.chkProdSelectionInReturn.Name = "chkProdSelectionInReturn";
            this.chkProdSelectionInReturn.Size = new System.Drawing.Size(167, 36);
            this.chkProdSelectionInReturn.TabIndex = 11;
            this.chkProdSelectionInReturn.Text = "Allow Product Selection\r\nIn Sales Return";
            this.chkProdSelectionInReturn.UseVisualStyleBackColor = true;
            // 
            // chkEditableBatch
            // 
            this.chkEditableBatch.AutoSize = true;
            this.chkEditableBatch.Enabled = false;
            this.hlpBase.SetHelpTopic(this.chkEditableBatch, null);
            this.chkEditableBatch.Location = new System.Drawing.Point(9, 135);
            this.chkEditableBatch.Margin = new System.Windows.Forms.Padding(4);
            this.chkEditableBatch.Name = "chkEditableBatch";
            this.chkEditableBatch.Size = new System.Drawing.Size(87, 20);
            this.chkEditableBatch.TabIndex = 5;
            this.chkEditableBatch.Text = "Edit Batch";
            this.chkEditableBatch.UseVisualStyleBackColor = true;
            // 
            // chkEditNoAlias
            // 
            this.chkEditNoAlias.AutoSize = true;
            this.chkEditNoAlias.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.hlpBase.SetHelpTopic(this.chkEditNoAlias, null);
            this.chkEditNoAlias.Location = new System.Drawing.Point(118, 79);
            this.chkEditNoAlias.Margin = new System.Windows.Forms.Padding(4);
            this.chkEditNoAlias.Name = "chkEditNoAlias";
            this.chkEditNoAlias.Size = new System.Drawing.Size(182, 20);
            this.chkEditNoAlias.TabIndex = 9;
            this.chkEditNoAlias.Text = "Edit No./Alias of Customer";
            this.chkEditNoAlias.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkEditNoAlias.UseVisualStyleBackColor = true;
            // 
            // chkEditMRP
            // 
            this.chkEditMRP.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.chkEditMRP, null);
            this.chkEditMRP.Location = new System.Drawing.Point(9, 108);
            this.chkEditMRP.Margin = new System.Windows.Forms.Padding(4);
            this.chkEditMRP.Name = "chkEditMRP";
            this.chkEditMRP.Size = new System.Drawing.Size(83, 20);
            this.chkEditMRP.TabIndex = 4;
            this.chkEditMRP.Text = "Edit MRP";
            this.chkEditMRP.UseVisualStyleBackColor = true;
            // 
            // chkReCalcSalRate
            // 
            this.chkReCalcSalRate.AutoSize = true;
            this.chkReCalcSalRate.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.hlpBase.SetHelpTopic(this.chkReCalcSalRate, null);
            this.chkReCalcSalRate.Location = new System.Drawing.Point(118, 51);
            this.chkReCalcSalRate.Margin = new System.Windows.Forms.Padding(4);
            this.chkReCalcSalRate.Name = "chkReCalcSalRate";
            this.chkReCalcSalRate.Size = new System.Drawing.Size(167, 20);
            this.chkReCalcSalRate.TabIndex = 8;
            this.chkReCalcSalRate.Text = "Re Calculate Sale Rate";
            this.chkReCalcSalRate.UseVisualStyleBackColor = true;
            // 
            // chkSysEditDate
            // 
            this.chkSysEditDate.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.chkSysEditDate, null);
            this.chkSysEditDate.Location = new System.Drawing.Point(9, 23);
            this.chkSysEditDate.Margin = new System.Windows.Forms.Padding(4);
            this.chkSysEditDate.Name = "chkSysEditDate";
            this.chkSysEditDate.Size = new System.Drawing.Size(82, 20);
            this.chkSysEditDate.TabIndex = 1;
            this.chkSysEditDate.Text = "Edit Date";
            this.chkSysEditDate.UseVisualStyleBackColor = true;
            // 
            // chkSysEditCashDisc
            // 
            this.chkSysEditCashDisc.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.chkSysEditCashDisc, null);
            this.chkSysEditCashDisc.Location = new System.Drawing.Point(118, 23);
            this.chkSysEditCashDisc.Margin = new System.Windows.Forms.Padding(4);
            this.chkSysEditCashDisc.Name = "chkSysEditCashDisc";
            this.chkSysEditCashDisc.Size = new System.Drawing.Size(139, 20);
            this.chkSysEditCashDisc.TabIndex = 7;
            this.chkSysEditCashDisc.Text = "Edit Cash Discount";
            this.chkSysEditCashDisc.UseVisualStyleBackColor = true;
            // 
            // chkSysEditDisc
            // 
            this.chkSysEditDisc.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.chkSysEditDisc, null);
            this.chkSysEditDisc.Location = new System.Drawing.Point(9, 79);
            this.chkSysEditDisc.Margin = new System.Windows.Forms.Padding(4);
            this.chkSysEditDisc.Name = "chkSysEditDisc";
            this.chkSysEditDisc.Size = new System.Drawing.Size(105, 20);
            this.chkSysEditDisc.TabIndex = 3;
            this.chkSysEditDisc.Text = "Edit Discount";
            this.chkSysEditDisc.UseVisualStyleBackColor = true;
            // 
            // chkSysEditRate
            // 
            this.chkSysEditRate.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.chkSysEditRate, null);
            this.chkSysEditRate.Location = new System.Drawing.Point(9, 51);
            this.chkSysEditRate.Margin = new System.Windows.Forms.Padding(4);
            this.chkSysEditRate.Name = "chkSysEditRate";
            this.chkSysEditRate.Size = new System.Drawing.Size(82, 20);
            this.chkSysEditRate.TabIndex = 2;
            this.chkSysEditRate.Text = "Edit Rate";
            this.chkSysEditRate.UseVisualStyleBackColor = true;
            // 
            // gbPurchaserights
            // 
            this.gbPurchaserights.Controls.Add(this.chkEditPurDate);
            this.gbPurchaserights.Controls.Add(this.chkEditPurPayMode);
            this.gbPurchaserights.Controls.Add(this.chkEditPurSaleRate);
            this.gbPurchaserights.Controls.Add(this.chkEditPurDisc);
            this.gbPurchaserights.Controls.Add(this.chkEditPurRate);
            this.hlpBase.SetHelpTopic(this.gbPurchaserights, null);
            this.gbPurchaserights.Location = new System.Drawing.Point(490, 18);
            this.gbPurchaserights.Margin = new System.Windows.Forms.Padding(4);
            this.gbPurchaserights.Name = "gbPurchaserights";
            this.gbPurchaserights.Padding = new System.Windows.Forms.Padding(4);
            this.gbPurchaserights.Size = new System.Drawing.Size(149, 192);
            this.gbPurchaserights.TabIndex = 2;
            this.gbPurchaserights.TabStop = false;
            this.gbPurchaserights.Text = "Apply For Purchase";
            // 
            // chkEditPurDate
            // 
            this.chkEditPurDate.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.chkEditPurDate, null);
            this.chkEditPurDate.Location = new System.Drawing.Point(6, 29);
            this.chkEditPurDate.Margin = new System.Windows.Forms.Padding(4);
            this.chkEditPurDate.Name = "chkEditPurDate";
            this.chkEditPurDate.Size = new System.Drawing.Size(70, 17);
            this.chkEditPurDate.TabIndex = 1;
            this.chkEditPurDate.Text = "Edit Date";
            this.chkEditPurDate.UseVisualStyleBackColor = true;
            // 
            // chkEditPurPayMode
            // 
            this.chkEditPurPayMode.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.chkEditPurPayMode, null);
            this.chkEditPurPayMode.Location = new System.Drawing.Point(6, 113);
            this.chkEditPurPayMode.Margin = new System.Windows.Forms.Padding(4);
            this.chkEditPurPayMode.Name = "chkEditPurPayMode";
            this.chkEditPurPayMode.Size = new System.Drawing.Size(118, 17);
            this.chkEditPurPayMode.TabIndex = 4;
            this.chkEditPurPayMode.Text = "Edit Payment Mode";
            this.chkEditPurPayMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkEditPurPayMode.UseVisualStyleBackColor = true;
            // 
            // chkEditPurSaleRate
            // 
            this.chkEditPurSaleRate.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.chkEditPurSaleRate, null);
            this.chkEditPurSaleRate.Location = new System.Drawing.Point(6, 141);
            this.chkEditPurSaleRate.Margin = new System.Windows.Forms.Padding(4);
            this.chkEditPurSaleRate.Name = "chkEditPurSaleRate";
            this.chkEditPurSaleRate.Size = new System.Drawing.Size(94, 17);
            this.chkEditPurSaleRate.TabIndex = 5;
            this.chkEditPurSaleRate.Text = "Edit Sale Rate";
            this.chkEditPurSaleRate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkEditPurSaleRate.UseVisualStyleBackColor = true;
            this.chkEditPurSaleRate.Visible = false;
            // 
            // chkEditPurDisc
            // 
            this.chkEditPurDisc.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.chkEditPurDisc, null);
            this.chkEditPurDisc.Location = new System.Drawing.Point(6, 85);
            this.chkEditPurDisc.Margin = new System.Windows.Forms.Padding(4);
            this.chkEditPurDisc.Name = "chkEditPurDisc";
            this.chkEditPurDisc.Size = new System.Drawing.Size(89, 17);
            this.chkEditPurDisc.TabIndex = 3;
            this.chkEditPurDisc.Text = "Edit Discount";
            this.chkEditPurDisc.UseVisualStyleBackColor = true;
            // 
            // chkEditPurRate
            // 
            this.chkEditPurRate.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.chkEditPurRate, null);
            this.chkEditPurRate.Location = new System.Drawing.Point(6, 57);
            this.chkEditPurRate.Margin = new System.Windows.Forms.Padding(4);
            this.chkEditPurRate.Name = "chkEditPurRate";
            this.chkEditPurRate.Size = new System.Drawing.Size(70, 17);
            this.chkEditPurRate.TabIndex = 2;
            this.chkEditPurRate.Text = "Edit Rate";
            this.chkEditPurRate.UseVisualStyleBackColor = true;
            // 
            // gbRights
            // 
            this.gbRights.Controls.Add(this.swilGroupBox1);
            this.gbRights.Controls.Add(this.gbSalesRight);
            this.gbRights.Controls.Add(this.gbPurchaserights);
            this.hlpBase.SetHelpTopic(this.gbRights, null);
            this.gbRights.Location = new System.Drawing.Point(7, 418);
            this.gbRights.Name = "gbRights";
            this.gbRights.Size = new System.Drawing.Size(799, 218);
            this.gbRights.TabIndex = 2;
            this.gbRights.TabStop = false;
            this.gbRights.Text = "Rights";
            // 
            // swilGroupBox1
            // 
            this.swilGroupBox1.Controls.Add(this.chkUserDefine);
            this.swilGroupBox1.Controls.Add(this.chkReports);
            this.swilGroupBox1.Controls.Add(this.chkTransaction);
            this.swilGroupBox1.Controls.Add(this.chkBirthday);
            this.hlpBase.SetHelpTopic(this.swilGroupBox1, null);
            this.swilGroupBox1.Location = new System.Drawing.Point(646, 18);
            this.swilGroupBox1.Name = "swilGroupBox1";
            this.swilGroupBox1.Size = new System.Drawing.Size(144, 191);
            this.swilGroupBox1.TabIndex = 3;
            this.swilGroupBox1.TabStop = false;
            this.swilGroupBox1.Text = "Schedule";
            // 
            // chkUserDefine
            // 
            this.chkUserDefine.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.chkUserDefine, null);
            this.chkUserDefine.Location = new System.Drawing.Point(7, 113);
            this.chkUserDefine.Margin = new System.Windows.Forms.Padding(4);
            this.chkUserDefine.Name = "chkUserDefine";
            this.chkUserDefine.Size = new System.Drawing.Size(108, 17);
            this.chkUserDefine.TabIndex = 4;
            this.chkUserDefine.Text = "User Define Form";
            this.chkUserDefine.UseVisualStyleBackColor = true;
            // 
            // chkReports
            // 
            this.chkReports.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.chkReports, null);
            this.chkReports.Location = new System.Drawing.Point(7, 85);
            this.chkReports.Margin = new System.Windows.Forms.Padding(4);
            this.chkReports.Name = "chkReports";
            this.chkReports.Size = new System.Drawing.Size(63, 17);
            this.chkReports.TabIndex = 3;
            this.chkReports.Text = "Reports";
            this.chkReports.UseVisualStyleBackColor = true;
            // 
            // chkTransaction
            // 
            this.chkTransaction.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.chkTransaction, null);
            this.chkTransaction.Location = new System.Drawing.Point(7, 57);
            this.chkTransaction.Margin = new System.Windows.Forms.Padding(4);
            this.chkTransaction.Name = "chkTransaction";
            this.chkTransaction.Size = new System.Drawing.Size(82, 17);
            this.chkTransaction.TabIndex = 2;
            this.chkTransaction.Text = "Transaction";
            this.chkTransaction.UseVisualStyleBackColor = true;
            // 
            // chkBirthday
            // 
            this.hlpBase.SetHelpTopic(this.chkBirthday, null);
            this.chkBirthday.Location = new System.Drawing.Point(7, 20);
            this.chkBirthday.Margin = new System.Windows.Forms.Padding(4);
            this.chkBirthday.Name = "chkBirthday";
            this.chkBirthday.Size = new System.Drawing.Size(100, 40);
            this.chkBirthday.TabIndex = 1;
            this.chkBirthday.Text = "Birthday && Anniversary";
            this.chkBirthday.UseVisualStyleBackColor = true;
            // 
            // gbUser
            // 
            this.gbUser.Controls.Add(this.txtResSeriesPrefix);
            this.gbUser.Controls.Add(this.lblResSeriesPrefix);
            this.gbUser.Controls.Add(this.txtConfirmPWD);
            this.gbUser.Controls.Add(this.swilLabel1);
            this.gbUser.Controls.Add(this.swilLabel2);
            this.gbUser.Controls.Add(this.lblSymbol7);
            this.gbUser.Controls.Add(this.lblSymbol6);
            this.gbUser.Controls.Add(this.cboType);
            this.gbUser.Controls.Add(this.lblType);
            this.gbUser.Controls.Add(this.lblStatus);
            this.gbUser.Controls.Add(this.cboStatus);
            this.gbUser.Controls.Add(this.lblSymbol5);
            this.gbUser.Controls.Add(this.cboRole);
            this.gbUser.Controls.Add(this.lblRole);
            this.gbUser.Controls.Add(this.dgUserLoc);
            this.gbUser.Controls.Add(this.txtDefaultSeries);
            this.gbUser.Controls.Add(this.cboDefaultForm);
            this.gbUser.Controls.Add(this.lblDefaultSeries);
            this.gbUser.Controls.Add(this.lblExpiryDate);
            this.gbUser.Controls.Add(this.txtLoginPass);
            this.gbUser.Controls.Add(this.chkAllowSalCrlimit);
            this.gbUser.Controls.Add(this.lblPassword);
            this.gbUser.Controls.Add(this.lblDefaultForm);
            this.gbUser.Controls.Add(this.txtLoginId);
            this.gbUser.Controls.Add(this.lblLockDays);
            this.gbUser.Controls.Add(this.txtLockDays);
            this.gbUser.Controls.Add(this.lblSymbol2);
            this.gbUser.Controls.Add(this.lblSymbol1);
            this.gbUser.Controls.Add(this.dtpLockDate);
            this.gbUser.Controls.Add(this.lblLockDate);
            this.gbUser.Controls.Add(this.lblUserName);
            this.gbUser.Controls.Add(this.lblEmployee);
            this.gbUser.Controls.Add(this.dtpExpiryDate);
            this.gbUser.Controls.Add(this.lblSymbol4);
            this.gbUser.Controls.Add(this.lblSymbol3);
            this.gbUser.Controls.Add(this.lblPrintCount);
            this.gbUser.Controls.Add(this.txtPrintCount);
            this.hlpBase.SetHelpTopic(this.gbUser, null);
            this.gbUser.Location = new System.Drawing.Point(6, 162);
            this.gbUser.Name = "gbUser";
            this.gbUser.Size = new System.Drawing.Size(800, 257);
            this.gbUser.TabIndex = 1;
            this.gbUser.TabStop = false;
            this.gbUser.Text = "User";
            // 
            // txtResSeriesPrefix
            // 
            this.txtResSeriesPrefix.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtResSeriesPrefix, null);
            this.txtResSeriesPrefix.IsInteger = false;
            this.txtResSeriesPrefix.IsMandatory = false;
            this.txtResSeriesPrefix.IsNegative = true;
            this.txtResSeriesPrefix.IsNumeric = false;
            this.txtResSeriesPrefix.IsPercentage = false;
            this.txtResSeriesPrefix.Location = new System.Drawing.Point(459, 77);
            this.txtResSeriesPrefix.Name = "txtResSeriesPrefix";
            this.txtResSeriesPrefix.Size = new System.Drawing.Size(112, 22);
            this.txtResSeriesPrefix.TabIndex = 12;
            // 
            // lblResSeriesPrefix
            // 
            this.lblResSeriesPrefix.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblResSeriesPrefix, null);
            this.lblResSeriesPrefix.Location = new System.Drawing.Point(366, 74);
            this.lblResSeriesPrefix.Name = "lblResSeriesPrefix";
            this.lblResSeriesPrefix.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblResSeriesPrefix.Size = new System.Drawing.Size(83, 32);
            this.lblResSeriesPrefix.TabIndex = 4;
            this.lblResSeriesPrefix.Text = "Restricted\r\nSeries Prefix";
            // 
            // txtConfirmPWD
            // 
            this.txtConfirmPWD.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtConfirmPWD, null);
            this.txtConfirmPWD.IsInteger = false;
            this.txtConfirmPWD.IsMandatory = false;
            this.txtConfirmPWD.IsNegative = true;
            this.txtConfirmPWD.IsNumeric = false;
            this.txtConfirmPWD.IsPercentage = false;
            this.txtConfirmPWD.Location = new System.Drawing.Point(134, 70);
            this.txtConfirmPWD.Margin = new System.Windows.Forms.Padding(4);
            this.txtConfirmPWD.MaxLength = 20;
            this.txtConfirmPWD.Name = "txtConfirmPWD";
            this.txtConfirmPWD.PasswordChar = '*';
            this.txtConfirmPWD.Size = new System.Drawing.Size(216, 22);
            this.txtConfirmPWD.TabIndex = 3;
            this.txtConfirmPWD.UseSystemPasswordChar = true;
            // 
            // swilLabel1
            // 
            this.swilLabel1.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.swilLabel1, null);
            this.swilLabel1.Location = new System.Drawing.Point(15, 73);
            this.swilLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.swilLabel1.Name = "swilLabel1";
            this.swilLabel1.Size = new System.Drawing.Size(116, 16);
            this.swilLabel1.TabIndex = 142;
            this.swilLabel1.Text = "Confirm Password";
            // 
            // swilLabel2
            // 
            this.swilLabel2.AutoSize = true;
            this.swilLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.swilLabel2.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.swilLabel2, null);
            this.swilLabel2.Location = new System.Drawing.Point(3, 65);
            this.swilLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.swilLabel2.Name = "swilLabel2";
            this.swilLabel2.Size = new System.Drawing.Size(14, 17);
            this.swilLabel2.TabIndex = 143;
            this.swilLabel2.Text = "*";
            // 
            // lblSymbol7
            // 
            this.lblSymbol7.AutoSize = true;
            this.lblSymbol7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.lblSymbol7.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.lblSymbol7, null);
            this.lblSymbol7.Location = new System.Drawing.Point(3, 92);
            this.lblSymbol7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSymbol7.Name = "lblSymbol7";
            this.lblSymbol7.Size = new System.Drawing.Size(14, 17);
            this.lblSymbol7.TabIndex = 139;
            this.lblSymbol7.Text = "*";
            // 
            // lblSymbol6
            // 
            this.lblSymbol6.AutoSize = true;
            this.lblSymbol6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.lblSymbol6.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.lblSymbol6, null);
            this.lblSymbol6.Location = new System.Drawing.Point(362, 16);
            this.lblSymbol6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSymbol6.Name = "lblSymbol6";
            this.lblSymbol6.Size = new System.Drawing.Size(14, 17);
            this.lblSymbol6.TabIndex = 138;
            this.lblSymbol6.Text = "*";
            // 
            // cboType
            // 
            this.cboType.AddItemSeparator = ';';
            this.cboType.AutoCompletion = true;
            this.cboType.AutoDropDown = true;
            this.cboType.Caption = "";
            this.cboType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboType.CheckTextValidation = true;
            this.cboType.ColumnHeaders = false;
            this.cboType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboType.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboType.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboType.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboType, null);
            this.cboType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboType.Images"))));
            this.cboType.IsAlias = false;
            this.cboType.LimitToList = true;
            this.cboType.Location = new System.Drawing.Point(134, 96);
            this.cboType.MatchEntryTimeout = ((long)(2000));
            this.cboType.MaxDropDownItems = ((short)(5));
            this.cboType.MaxLength = 32767;
            this.cboType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboType.Name = "cboType";
            this.cboType.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboType.SelectedItem = "";
            this.cboType.Size = new System.Drawing.Size(216, 23);
            this.cboType.SuperBack = true;
            this.cboType.TabIndex = 4;
            this.cboType.PropBag = resources.GetString("cboType.PropBag");
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblType, null);
            this.lblType.Location = new System.Drawing.Point(15, 99);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(40, 16);
            this.lblType.TabIndex = 136;
            this.lblType.Text = "Type";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblStatus, null);
            this.lblStatus.Location = new System.Drawing.Point(372, 21);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(45, 16);
            this.lblStatus.TabIndex = 135;
            this.lblStatus.Text = "Status";
            // 
            // cboStatus
            // 
            this.cboStatus.AddItemSeparator = ';';
            this.cboStatus.AutoCompletion = true;
            this.cboStatus.AutoDropDown = true;
            this.cboStatus.Caption = "";
            this.cboStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboStatus.CheckTextValidation = true;
            this.cboStatus.ColumnHeaders = false;
            this.cboStatus.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboStatus.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboStatus.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboStatus.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStatus.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboStatus.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboStatus, null);
            this.cboStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("cboStatus.Images"))));
            this.cboStatus.IsAlias = false;
            this.cboStatus.LimitToList = true;
            this.cboStatus.Location = new System.Drawing.Point(459, 18);
            this.cboStatus.MatchEntryTimeout = ((long)(2000));
            this.cboStatus.MaxDropDownItems = ((short)(5));
            this.cboStatus.MaxLength = 32767;
            this.cboStatus.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboStatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboStatus.SelectedItem = "";
            this.cboStatus.Size = new System.Drawing.Size(110, 23);
            this.cboStatus.SuperBack = true;
            this.cboStatus.TabIndex = 10;
            this.cboStatus.PropBag = resources.GetString("cboStatus.PropBag");
            // 
            // lblSymbol5
            // 
            this.lblSymbol5.AutoSize = true;
            this.lblSymbol5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.lblSymbol5.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.lblSymbol5, null);
            this.lblSymbol5.Location = new System.Drawing.Point(3, 170);
            this.lblSymbol5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSymbol5.Name = "lblSymbol5";
            this.lblSymbol5.Size = new System.Drawing.Size(14, 17);
            this.lblSymbol5.TabIndex = 133;
            this.lblSymbol5.Text = "*";
            // 
            // cboRole
            // 
            this.cboRole.AddItemSeparator = ';';
            this.cboRole.AutoCompletion = true;
            this.cboRole.AutoDropDown = true;
            this.cboRole.Caption = "";
            this.cboRole.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboRole.CheckTextValidation = true;
            this.cboRole.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboRole.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboRole.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboRole.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRole.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboRole.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboRole, null);
            this.cboRole.Images.Add(((System.Drawing.Image)(resources.GetObject("cboRole.Images"))));
            this.cboRole.IsAlias = false;
            this.cboRole.LimitToList = true;
            this.cboRole.Location = new System.Drawing.Point(134, 174);
            this.cboRole.MatchEntryTimeout = ((long)(2000));
            this.cboRole.MaxDropDownItems = ((short)(5));
            this.cboRole.MaxLength = 32767;
            this.cboRole.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboRole.Name = "cboRole";
            this.cboRole.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboRole.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboRole.SelectedItem = "";
            this.cboRole.Size = new System.Drawing.Size(217, 23);
            this.cboRole.SuperBack = true;
            this.cboRole.TabIndex = 7;
            this.cboRole.PropBag = resources.GetString("cboRole.PropBag");
            // 
            // lblRole
            // 
            this.lblRole.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblRole, null);
            this.lblRole.Location = new System.Drawing.Point(15, 177);
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new System.Drawing.Size(37, 16);
            this.lblRole.TabIndex = 131;
            this.lblRole.Text = "Role";
            // 
            // dgUserLoc
            // 
            this.dgUserLoc.AllowAddNew = true;
            this.dgUserLoc.AllowDelete = true;
            this.dgUserLoc.AllowFilter = false;
            this.dgUserLoc.AllowSort = false;
            this.dgUserLoc.BackColor = System.Drawing.Color.White;
            this.dgUserLoc.CaptionHeight = 17;
            this.dgUserLoc.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgUserLoc.CellTipsDelay = 200;
            this.dgUserLoc.ColumnFooters = true;
            this.dgUserLoc.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.LeftMovement;
            this.dgUserLoc.FetchRowStyles = true;
            this.dgUserLoc.FilterBar = true;
            this.hlpBase.SetHelpTopic(this.dgUserLoc, null);
            this.dgUserLoc.Images.Add(((System.Drawing.Image)(resources.GetObject("dgUserLoc.Images"))));
            this.dgUserLoc.Location = new System.Drawing.Point(593, 18);
            this.dgUserLoc.Margin = new System.Windows.Forms.Padding(4);
            this.dgUserLoc.Name = "dgUserLoc";
            this.dgUserLoc.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgUserLoc.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgUserLoc.PreviewInfo.ZoomFactor = 75D;
            this.dgUserLoc.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgUserLoc.PrintInfo.PageSettings")));
            this.dgUserLoc.RowHeight = 15;
            this.dgUserLoc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgUserLoc.Size = new System.Drawing.Size(198, 227);
            this.dgUserLoc.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgUserLoc.TabIndex = 17;
            this.dgUserLoc.Text = "swilTrueDbGrid1";
            this.dgUserLoc.WrapCellPointer = true;
            this.dgUserLoc.PropBag = resources.GetString("dgUserLoc.PropBag");
            // 
            // txtDefaultSeries
            // 
            this.txtDefaultSeries.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtDefaultSeries, null);
            this.txtDefaultSeries.IsInteger = false;
            this.txtDefaultSeries.IsMandatory = false;
            this.txtDefaultSeries.IsNegative = true;
            this.txtDefaultSeries.IsNumeric = false;
            this.txtDefaultSeries.IsPercentage = false;
            this.txtDefaultSeries.Location = new System.Drawing.Point(459, 48);
            this.txtDefaultSeries.Margin = new System.Windows.Forms.Padding(4);
            this.txtDefaultSeries.MaxLength = 4;
            this.txtDefaultSeries.Name = "txtDefaultSeries";
            this.txtDefaultSeries.Size = new System.Drawing.Size(111, 22);
            this.txtDefaultSeries.TabIndex = 11;
            // 
            // cboDefaultForm
            // 
            this.cboDefaultForm.AddItemSeparator = ';';
            this.cboDefaultForm.AutoCompletion = true;
            this.cboDefaultForm.AutoDropDown = true;
            this.cboDefaultForm.Caption = "";
            this.cboDefaultForm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboDefaultForm.CheckTextValidation = true;
            this.cboDefaultForm.ColumnHeaders = false;
            this.cboDefaultForm.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboDefaultForm.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboDefaultForm.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboDefaultForm.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDefaultForm.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDefaultForm.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboDefaultForm, null);
            this.cboDefaultForm.Images.Add(((System.Drawing.Image)(resources.GetObject("cboDefaultForm.Images"))));
            this.cboDefaultForm.IsAlias = false;
            this.cboDefaultForm.LimitToList = true;
            this.cboDefaultForm.Location = new System.Drawing.Point(134, 230);
            this.cboDefaultForm.Margin = new System.Windows.Forms.Padding(4);
            this.cboDefaultForm.MatchEntryTimeout = ((long)(2000));
            this.cboDefaultForm.MaxDropDownItems = ((short)(5));
            this.cboDefaultForm.MaxLength = 32767;
            this.cboDefaultForm.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboDefaultForm.Name = "cboDefaultForm";
            this.cboDefaultForm.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboDefaultForm.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboDefaultForm.SelectedItem = "";
            this.cboDefaultForm.Size = new System.Drawing.Size(217, 21);
            this.cboDefaultForm.SuperBack = true;
            this.cboDefaultForm.TabIndex = 9;
            this.cboDefaultForm.PropBag = resources.GetString("cboDefaultForm.PropBag");
            // 
            // lblDefaultSeries
            // 
            this.lblDefaultSeries.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblDefaultSeries, null);
            this.lblDefaultSeries.Location = new System.Drawing.Point(367, 50);
            this.lblDefaultSeries.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDefaultSeries.Name = "lblDefaultSeries";
            this.lblDefaultSeries.Size = new System.Drawing.Size(92, 16);
            this.lblDefaultSeries.TabIndex = 127;
            this.lblDefaultSeries.Text = "Default Series";
            // 
            // lblExpiryDate
            // 
            this.lblExpiryDate.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblExpiryDate, null);
            this.lblExpiryDate.Location = new System.Drawing.Point(15, 152);
            this.lblExpiryDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExpiryDate.Name = "lblExpiryDate";
            this.lblExpiryDate.Size = new System.Drawing.Size(77, 16);
            this.lblExpiryDate.TabIndex = 126;
            this.lblExpiryDate.Text = "Expiry Date";
            // 
            // txtLoginPass
            // 
            this.txtLoginPass.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtLoginPass, null);
            this.txtLoginPass.IsInteger = false;
            this.txtLoginPass.IsMandatory = false;
            this.txtLoginPass.IsNegative = true;
            this.txtLoginPass.IsNumeric = false;
            this.txtLoginPass.IsPercentage = false;
            this.txtLoginPass.Location = new System.Drawing.Point(134, 44);
            this.txtLoginPass.Margin = new System.Windows.Forms.Padding(4);
            this.txtLoginPass.MaxLength = 20;
            this.txtLoginPass.Name = "txtLoginPass";
            this.txtLoginPass.PasswordChar = '*';
            this.txtLoginPass.Size = new System.Drawing.Size(216, 22);
            this.txtLoginPass.TabIndex = 2;
            this.txtLoginPass.UseSystemPasswordChar = true;
            // 
            // chkAllowSalCrlimit
            // 
            this.chkAllowSalCrlimit.AutoSize = true;
            this.chkAllowSalCrlimit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.hlpBase.SetHelpTopic(this.chkAllowSalCrlimit, null);
            this.chkAllowSalCrlimit.Location = new System.Drawing.Point(364, 206);
            this.chkAllowSalCrlimit.Margin = new System.Windows.Forms.Padding(4);
            this.chkAllowSalCrlimit.Name = "chkAllowSalCrlimit";
            this.chkAllowSalCrlimit.Size = new System.Drawing.Size(168, 17);
            this.chkAllowSalCrlimit.TabIndex = 16;
            this.chkAllowSalCrlimit.Text = "Allow Sales Above Credit Limit";
            this.chkAllowSalCrlimit.UseVisualStyleBackColor = true;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblPassword, null);
            this.lblPassword.Location = new System.Drawing.Point(15, 47);
            this.lblPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(68, 16);
            this.lblPassword.TabIndex = 116;
            this.lblPassword.Text = "Password";
            // 
            // lblDefaultForm
            // 
            this.lblDefaultForm.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblDefaultForm, null);
            this.lblDefaultForm.Location = new System.Drawing.Point(15, 233);
            this.lblDefaultForm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDefaultForm.Name = "lblDefaultForm";
            this.lblDefaultForm.Size = new System.Drawing.Size(84, 16);
            this.lblDefaultForm.TabIndex = 129;
            this.lblDefaultForm.Text = "Default Form";
            // 
            // txtLoginId
            // 
            this.txtLoginId.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtLoginId, null);
            this.txtLoginId.IsInteger = false;
            this.txtLoginId.IsMandatory = false;
            this.txtLoginId.IsNegative = true;
            this.txtLoginId.IsNumeric = false;
            this.txtLoginId.IsPercentage = false;
            this.txtLoginId.Location = new System.Drawing.Point(134, 18);
            this.txtLoginId.Margin = new System.Windows.Forms.Padding(4);
            this.txtLoginId.MaxLength = 30;
            this.txtLoginId.Name = "txtLoginId";
            this.txtLoginId.Size = new System.Drawing.Size(216, 22);
            this.txtLoginId.TabIndex = 1;
            // 
            // lblLockDays
            // 
            this.lblLockDays.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblLockDays, null);
            this.lblLockDays.Location = new System.Drawing.Point(368, 118);
            this.lblLockDays.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLockDays.Name = "lblLockDays";
            this.lblLockDays.Size = new System.Drawing.Size(72, 16);
            this.lblLockDays.TabIndex = 122;
            this.lblLockDays.Text = "Lock Days";
            // 
            // txtLockDays
            // 
            this.txtLockDays.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtLockDays, null);
            this.txtLockDays.IsInteger = true;
            this.txtLockDays.IsMandatory = false;
            this.txtLockDays.IsNegative = false;
            this.txtLockDays.IsNumeric = false;
            this.txtLockDays.IsPercentage = false;
            this.txtLockDays.Location = new System.Drawing.Point(459, 115);
            this.txtLockDays.Margin = new System.Windows.Forms.Padding(4);
            this.txtLockDays.Name = "txtLockDays";
            this.txtLockDays.Size = new System.Drawing.Size(112, 22);
            this.txtLockDays.TabIndex = 13;
            this.txtLockDays.Text = "0";
            this.txtLockDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSymbol2
            // 
            this.lblSymbol2.AutoSize = true;
            this.lblSymbol2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.lblSymbol2.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.lblSymbol2, null);
            this.lblSymbol2.Location = new System.Drawing.Point(3, 43);
            this.lblSymbol2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSymbol2.Name = "lblSymbol2";
            this.lblSymbol2.Size = new System.Drawing.Size(14, 17);
            this.lblSymbol2.TabIndex = 125;
            this.lblSymbol2.Text = "*";
            // 
            // lblSymbol1
            // 
            this.lblSymbol1.AutoSize = true;
            this.lblSymbol1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.lblSymbol1.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.lblSymbol1, null);
            this.lblSymbol1.Location = new System.Drawing.Point(3, 18);
            this.lblSymbol1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSymbol1.Name = "lblSymbol1";
            this.lblSymbol1.Size = new System.Drawing.Size(14, 17);
            this.lblSymbol1.TabIndex = 123;
            this.lblSymbol1.Text = "*";
            // 
            // dtpLockDate
            // 
            this.dtpLockDate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dtpLockDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpLockDate.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpLockDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpLockDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpLockDate.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpLockDate.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpLockDate.CustomFormat = "dd/MM/yyyy";
            this.dtpLockDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpLockDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpLockDate.EmptyAsNull = true;
            this.dtpLockDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpLockDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.hlpBase.SetHelpTopic(this.dtpLockDate, null);
            this.dtpLockDate.Location = new System.Drawing.Point(459, 152);
            this.dtpLockDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpLockDate.Name = "dtpLockDate";
            this.dtpLockDate.Size = new System.Drawing.Size(112, 18);
            this.dtpLockDate.TabIndex = 14;
            this.dtpLockDate.Tag = null;
            this.dtpLockDate.Value = new System.DateTime(2008, 12, 23, 15, 4, 14, 978);
            this.dtpLockDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lblLockDate
            // 
            this.lblLockDate.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblLockDate, null);
            this.lblLockDate.Location = new System.Drawing.Point(367, 153);
            this.lblLockDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLockDate.Name = "lblLockDate";
            this.lblLockDate.Size = new System.Drawing.Size(69, 16);
            this.lblLockDate.TabIndex = 121;
            this.lblLockDate.Text = "Lock Date";
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblUserName, null);
            this.lblUserName.Location = new System.Drawing.Point(15, 21);
            this.lblUserName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(57, 16);
            this.lblUserName.TabIndex = 107;
            this.lblUserName.Text = "Login ID";
            // 
            // lblEmployee
            // 
            this.lblEmployee.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblEmployee, null);
            this.lblEmployee.Location = new System.Drawing.Point(15, 124);
            this.lblEmployee.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(70, 16);
            this.lblEmployee.TabIndex = 111;
            this.lblEmployee.Text = "Employee";
            // 
            // dtpExpiryDate
            // 
            this.dtpExpiryDate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dtpExpiryDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpExpiryDate.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpExpiryDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpExpiryDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpExpiryDate.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpExpiryDate.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpExpiryDate.CustomFormat = "dd/MM/yyyy";
            this.dtpExpiryDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpExpiryDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpExpiryDate.EmptyAsNull = true;
            this.dtpExpiryDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpExpiryDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.hlpBase.SetHelpTopic(this.dtpExpiryDate, null);
            this.dtpExpiryDate.Location = new System.Drawing.Point(134, 150);
            this.dtpExpiryDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpExpiryDate.Name = "dtpExpiryDate";
            this.dtpExpiryDate.Size = new System.Drawing.Size(217, 18);
            this.dtpExpiryDate.TabIndex = 6;
            this.dtpExpiryDate.Tag = null;
            this.dtpExpiryDate.Value = new System.DateTime(2008, 12, 23, 15, 4, 14, 837);
            this.dtpExpiryDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lblSymbol4
            // 
            this.lblSymbol4.AutoSize = true;
            this.lblSymbol4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.lblSymbol4.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.lblSymbol4, null);
            this.lblSymbol4.Location = new System.Drawing.Point(3, 147);
            this.lblSymbol4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSymbol4.Name = "lblSymbol4";
            this.lblSymbol4.Size = new System.Drawing.Size(14, 17);
            this.lblSymbol4.TabIndex = 120;
            this.lblSymbol4.Text = "*";
            // 
            // lblSymbol3
            // 
            this.lblSymbol3.AutoSize = true;
            this.lblSymbol3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.lblSymbol3.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.lblSymbol3, null);
            this.lblSymbol3.Location = new System.Drawing.Point(3, 120);
            this.lblSymbol3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSymbol3.Name = "lblSymbol3";
            this.lblSymbol3.Size = new System.Drawing.Size(14, 17);
            this.lblSymbol3.TabIndex = 124;
            this.lblSymbol3.Text = "*";
            // 
            // lblPrintCount
            // 
            this.hlpBase.SetHelpTopic(this.lblPrintCount, null);
            this.lblPrintCount.Location = new System.Drawing.Point(367, 180);
            this.lblPrintCount.Name = "lblPrintCount";
            this.lblPrintCount.Size = new System.Drawing.Size(80, 22);
            this.lblPrintCount.TabIndex = 140;
            this.lblPrintCount.Text = "Print Count";
            // 
            // txtPrintCount
            // 
            this.txtPrintCount.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtPrintCount, null);
            this.txtPrintCount.IsInteger = true;
            this.txtPrintCount.IsMandatory = false;
            this.txtPrintCount.IsNegative = false;
            this.txtPrintCount.IsNumeric = false;
            this.txtPrintCount.IsPercentage = false;
            this.txtPrintCount.Location = new System.Drawing.Point(459, 179);
            this.txtPrintCount.Name = "txtPrintCount";
            this.txtPrintCount.Size = new System.Drawing.Size(112, 22);
            this.txtPrintCount.TabIndex = 15;
            this.txtPrintCount.Text = "0";
            // 
            // frmUserMaster
            // 
            this.slBase.SetAutoResize(this, false);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(818, 645);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.hlpBase.SetHelpTopic(this, null);
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "frmUserMaster";
            this.Tag = "165";
            this.Text = "Create User ";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.gbSalesRight.ResumeLayout(false);
            this.gbSalesRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAllowOverDueBills)).EndInit();
            this.gbPurchaserights.ResumeLayout(false);
            this.gbPurchaserights.PerformLayout();
            this.gbRights.ResumeLayout(false);
            this.swilGroupBox1.ResumeLayout(false);
            this.swilGroupBox1.PerformLayout();
            this.gbUser.ResumeLayout(false);
            this.gbUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgUserLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLockDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiryDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
