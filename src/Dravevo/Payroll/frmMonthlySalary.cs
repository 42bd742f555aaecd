/*
 * A Windows Forms screen for entering one employee's monthly salary record, built on a shared base
 * transaction form. CreateControls takes a typed dataset from the wsMonthlySalary service and
 * builds the controls, and SetFormLoad binds those controls to the first Transaction row through
 * bsBase. ReadData and FillDataInControls then prepare that row. Changing the employee, month,
 * date or leave fields calls the service for CTC, advance and leave-balance data. BalLeave then
 * recomputes the leave balance and working days against a fixed 30-day month, and
 * SalaryCalculation has the service compute the salary figures into the same dataset. The code
 * reads the salary record both as dsInvoice.Transaction[0] cast to drSalaryHeadTrn and as
 * dsInvoice.SalaryHeadTrn[0], so every handler expects one record at index 0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SystemClass;
using C1.Win.C1DynamicHelp;
using ZenroLor;
using wsTrekkerWinServices;
using GeneralClass;

namespace Dravevo.Payroll
{
    /// <summary>
    /// Salary transaction form: the base class drives load, validation and save, and this class
    /// adds the salary-specific controls, bindings and recalculation handlers.
    /// </summary>
    public class frmMonthlySalary : Dravevo.Base.frmBaseTransaction
    {

        /// <summary>
        /// Service object that supplies the dataset in CreateControls and does the CTC lookup,
        /// advance lookup, leave-balance lookup and salary calculation.
        /// </summary>
        private wsMonthlySalary objMonthlySal = new wsMonthlySalary();
        private wsAdvanceEntry ObjAdvance = new wsAdvanceEntry();
        private wsSalaryHead objSalaryHead = new wsSalaryHead();
        /// <summary>
        /// Typed dataset shared by the base form (as dsBase), the salary head grid control and the
        /// advance popup, so all of them work on the same rows.
        /// </summary>
        public VelveMex.DataSets.dsMonthlySalary dsInvoice;

        private DataSet dsSalHead = new DataSet();

        /// <summary>
        /// Grid control for the salary heads, fed from the SalHeadAttn table of dsInvoice; it fills
        /// gbDetail and also serves as the base form's MainGrid.
        /// </summary>
        Dravevo.User_Controls.ucSalaryHead ucSalaryHead;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The field initializer runs when the form is constructed, so it captures the global
        /// basic-salary percentage as it stands then, divided by 100; later changes to the global
        /// are not reflected here.
        /// </summary>
        private decimal Basic = General.gbldecimalCalcPerBasicSalary / 100;

        /// <summary>
        /// InitializeComponent must run before CreateControls, because CreateControls passes
        /// this.components to the labels and group boxes and that container is only created in
        /// InitializeComponent.
        /// </summary>
        public frmMonthlySalary(object Tag)
        {
            InitializeComponent();
            CreateControls(); 
            this.Tag = Tag;
        }

        /// <summary>
        /// Standard dispose pattern: the designer container is released only on an explicit
        /// dispose, and the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout of the base ribbon, group box and form size; the BeginInit/EndInit
        /// and SuspendLayout/ResumeLayout pairs keep the base controls from laying out while their
        /// properties change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMonthlySalary));
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.SuspendLayout();
            //rbnBase
            this.rbnBase.Selectable = false;
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            //gbBase
            this.gbBase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Size = new System.Drawing.Size(1010, 628);
            //slBase
            this.slBase.SetAutoResize(this, true);
            //frmMonthlySalary
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.hlpBase.SetHelpTopic(this, (MapItem)null);
            this.Name = "frmMonthlySalary";
            this.Text = "Monthly Salary";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Builds every control of the form in code and attaches the event handlers. It runs from
        /// the constructor, before SetFormLoad adds the data bindings, so each control bound there
        /// must exist by the end of this method.
        /// </summary>
        public override void CreateControls()
        {
            TranAlias = "PRLF";
            TranType = 'M';
            // dsBase and dsInvoice are set to the same dataset object, so the base class's load
            // and save and this form's calculations all see the same rows.
            dsBase = dsInvoice = (VelveMex.DataSets.dsMonthlySalary)objMonthlySal.dsInvoice;
            objwsBase = objMonthlySal;
            //Parent base master
            bsBase = new BrironexBindingSource();
            // All header, leave and footer fields are later bound to the current row of the
            // Transaction table through this binding source.
            bsBase.DataSource = dsInvoice.Transaction;

            //Parent 1---- child 1:User_Contols In the Table 
            ucSalaryHead = new Dravevo.User_Controls.ucSalaryHead(5, 10, dsInvoice, dsInvoice.SalHeadAttn.TableName, Name, true);
            ucSalaryHead.Size = new System.Drawing.Size(660, 165);
            ucSalaryHead.Dock = DockStyle.Fill;

            //lblEmployeeMan
            lblEmployeeMan = new BrironexLabel(this.components, 2, 14, "lblEmployeeMan", true);

            //lblEmployee
            lblEmployee = new BrironexLabel(this.components, 12, 19, 78, 16, "Employee", "lblEmployee");

            //cboEmployee
            cboEmployee = new Dravevo.Custom_Controls.cboNewEmployee(85, 17, 169, 23, "cboEmployee", 1, true);
            cboEmployee.IsServiced = true;
            

            //lblDateMan
            lblDateMan = new BrironexLabel(this.components, 260, 14, "lblDateMan", true);

            //lblDate
            lblDate = new BrironexLabel(this.components, 273, 19, 38, 16, "Date", "lblDate");

            //dtpDate
            dtpDate = new BrironexDateTimePicker(313, 17, 95, 23, "dtpDate", 2, true);

            //lblYearMan
            lblYearMan = new BrironexLabel(this.components, 413, 14, "lblYearMan", true);

            //lblYear
            lblYear = new BrironexLabel(this.components, 425, 19, 38, 16, "Year", "lblYear");

            //cboYear
            this.cboYear = new Dravevo.Custom_Controls.cboYear();
            this.cboYear.Location = new System.Drawing.Point(466, 17);
            this.cboYear.Size = new System.Drawing.Size(70, 23);
            this.cboYear.Name = "cboYear";
            this.cboYear.TabIndex = 3;
            this.cboYear.TabStop = true;

            //lblMonthMan
            lblMonthMan = new BrironexLabel(this.components, 541, 14, "lblMonthMan", true);

            //lblMonth
            lblMonth = new BrironexLabel(this.components, 554, 19, 44, 16, "Month", "lblMonth");

            //cboMonth
            cboMonth = new BrironexComboBox(599, 17, 100, 23, "cboMonth", 4, true);

            //lblCTCMan
            lblCTCMan = new BrironexLabel(this.components, 700, 14, "lblCTCMan", true);

            //lblCTC
            lblCTC = new BrironexLabel(this.components, 710, 19, 35, 16, "CTC", "lblCTC");

            //txtCTC
            txtCTC = new BrironexTextBox(748, 17, 95, 22, "txtCTC", 5, false, true, General.gblintAmountRoundOfFactor, false);

            //lblBasicMan
            lblBasicMan = new BrironexLabel(this.components, 848, 14, "lblBasicMan", true);

            //lblBasic
            lblBasic = new BrironexLabel(this.components, 858, 19, 42, 16, "Basic", "lblBasic");

            //txtBasic
            txtBasic = new BrironexTextBox(903, 17, 95, 22, "txtBasic", 6, false, true, General.gblintAmountRoundOfFactor, false);


            //gbLeave
            gbLeave = new BrironexGroupBox(this.components, 10, 45, 985, 135, "Leave Detail", "gbLeave", 7, true);

            //lblPrevBal
            lblPrevBal = new BrironexLabel(this.components, 6, 27, 130, 16, "Previous Balance", "lblPrevBal");

            //txtPrevBal
            txtPrevBal = new BrironexTextBox(130, 27, 110, 22, "txtPrevBal", 1, true);
            // Previous balance is read-only here; its value comes from wsGetBalLeave in
            // cboMonth_ValueChange and reaches the box through its binding.
            txtPrevBal.Enabled = false;
            txtPrevBal.DecimalPlace = 1;
            txtPrevBal.IsInteger = false;
            txtPrevBal.IsMandatory = false;
            txtPrevBal.IsNegative = false;
            txtPrevBal.IsPercentage = false;

            //lblLeaveAllow
            lblLeaveAllow = new BrironexLabel(this.components, 262, 27, 110, 16, "Leave Allowed", "lblLeaveAllow");

            //txtLeaveAllow
            txtLeaveAllow = new BrironexTextBox(375, 27, 110, 22, "txtLeaveAllow", 2, true);
            txtLeaveAllow.DecimalPlace = 1;
            txtLeaveAllow.IsInteger = false;
            txtLeaveAllow.IsMandatory = false;
            txtLeaveAllow.IsNegative = true;
            txtLeaveAllow.IsPercentage = false;

            //lblEarnLeave
            lblEarnLeave = new BrironexLabel(this.components, 6, 62, 105, 16, "Earned Leave", "lblEarnLeave");

            //txtEarnLeave
            txtEarnLeave = new BrironexTextBox(130, 62, 110, 22, "txtEarnLeave", 3, true);
            txtEarnLeave.DecimalPlace = 1;

            //lblLeaveTaken
            lblLeaveTaken = new BrironexLabel(this.components, 262, 62, 99, 16, "Leave Taken", "lblLeaveTaken");

            //txtLeaveTaken
            txtLeaveTaken = new BrironexTextBox(375, 62, 110, 22, "txtLeaveTaken", 4, true);
            txtLeaveTaken.DecimalPlace = 1;
            txtLeaveTaken.IsInteger = false;
            txtLeaveTaken.IsMandatory = false;
            txtLeaveTaken.IsNegative = true;
            txtLeaveTaken.IsPercentage = false;

            //lblLeaveDedu
            lblLeaveDedu = new BrironexLabel(this.components, 6, 97, 122, 16, "Leave Deducted", "lblLeaveDedu");

            //txtLeaveDedu
            txtLeaveDedu = new BrironexTextBox(130, 97, 110, 22, "txtLeaveDedu", 5, true);
            txtLeaveDedu.DecimalPlace = 1;
            // Deducted leave, balance leave and working days are disabled because BalLeave writes
            // them to the row; the user edits only the inputs that feed that calculation.
            txtLeaveDedu.Enabled = false;
            txtLeaveDedu.IsInteger = false;
            txtLeaveDedu.IsMandatory = false;
            txtLeaveDedu.IsNegative = true;
            txtLeaveDedu.IsPercentage = false;

            //lblBalLeave
            lblBalLeave = new BrironexLabel(this.components, 262, 97, 112, 16, "Balance Leave", "lblBalLeave");

            //txtBalLeave
            txtBalLeave = new BrironexTextBox(375, 97, 110, 22, "txtBalLeave", 6, true);
            txtBalLeave.DecimalPlace = 1;
            txtBalLeave.Enabled = false;
            txtBalLeave.IsInteger = false;
            txtBalLeave.IsMandatory = false;
            txtBalLeave.IsNegative = false;
            txtBalLeave.IsPercentage = false;

            //lblWorkDays
            lblWorkDays = new BrironexLabel(this.components, 509, 27, 105, 16, "Working Days", "lblWorkDays");

            //txtWorKDays
            txtWorKDays = new BrironexTextBox(617, 27, 110, 22, "txtWorKDays", 7, true);
            txtWorKDays.DecimalPlace = 1;
            txtWorKDays.Enabled = false;
            txtWorKDays.IsInteger = false;
            txtWorKDays.IsMandatory = false;
            txtWorKDays.IsNegative = true;
            txtWorKDays.IsPercentage = false;
            
            // Starts at 30, which is the fixed month length that BalLeave and FillDataInControls
            // also use.
            txtWorKDays.Text = "30";

            //lblTotAdv
            lblTotAdv = new BrironexLabel(this.components, 738, 28, 125, 16, "Due Advance Amt", "lblTotAdv");

            //txtTotAdv
            txtTotAdv = new BrironexTextBox(855, 27, 110, 22, "txtTotAdv", 8, false, true, General.gblintAmountRoundOfFactor, false);
            txtTotAdv.IsInteger = false;
            txtTotAdv.IsMandatory = false;
            txtTotAdv.IsNegative = true;
            txtTotAdv.IsPercentage = false;

            //btnDedAdv
            btnDedAdv = new BrironexButton(this.components, 800, 62, 120, 25, 9, true, "Deduct Advance", "btnDedAdv");
            // The same popup also opens with Ctrl+D through frmMonthlySalary_KeyDown.
            this.btnDedAdv.Click += new System.EventHandler(this.btnDedAdv_Click);

            //lblDedAmount
            lblDedAmount = new BrironexLabel(this.components, 509, 62, 108, 16, "Deduct Amount", "lblDedAmount");

            //txtDedAmount
            txtDedAmount = new BrironexTextBox(617, 62, 110, 22, "txtDedAmount", 10, false, true, General.gblintAmountRoundOfFactor, false);
            txtDedAmount.IsInteger = false;
            txtDedAmount.IsMandatory = false;
            txtDedAmount.IsNegative = true;
            txtDedAmount.IsPercentage = false;

            //chkLeaveDeduct
            chkLeaveDeduct = new BrironexCheckBox(555, 100, 334, 20, "chkLeaveDeduct", "Current Leave Deducted From Working Days", 11, true);
            // The checkbox is disabled, so only code sets it: SetControls clears it at load, while
            // ReadData (for an empty table) and FillDataInControls set it again. BalLeave deducts
            // leave from working days only when it is checked.
            chkLeaveDeduct.Checked = true;
            chkLeaveDeduct.Enabled = false;

            //lblBasicPayable
            lblBasicPayable = new BrironexLabel(this.components, 380, 15, 100, 16, "Basic Payable", "lblBasicPayable");

            //txtBasicPayable
            txtBasicPayable = new BrironexTextBox(480, 15, 100, 22, "txtBasicPayable", 1, false, true, General.gblintAmountRoundOfFactor, false);

            //lblGrossSalary
            lblGrossSalary = new BrironexLabel(this.components, 600, 15, 90, 16, "Gross Salary", "lblGrossSalary");

            //txtGrossSalary
            txtGrossSalary = new BrironexTextBox(690, 15, 100, 22, "txtGrossSalary", 2, false, true, General.gblintAmountRoundOfFactor, false);

            //lblNetSalary
            lblNetSalary = new BrironexLabel(this.components, 810, 15, 75, 16, "Net Salary", "lblNetSalary");

            //txtNetSalary
            txtNetSalary = new BrironexTextBox(885, 15, 100, 22, "txtNetSalary", 3, false, true, General.gblintAmountRoundOfFactor, false);


            //--------Add Controls to the Forms
            //-----gbHeader
            gbHeader.Location = new System.Drawing.Point(3, 4);
            gbHeader.Size = new System.Drawing.Size(1003, 192);

            //-----gbDetail
            gbDetail.Location = new System.Drawing.Point(3, 195);
            gbDetail.Size = new System.Drawing.Size(1003, 220);

            //-----gbFooter
            gbFooter.Location = new System.Drawing.Point(3, 415);
            gbFooter.Size = new System.Drawing.Size(1003, 50);


            // Index 0 puts gbBase at the front of the form's z-order, above the other controls the
            // base form holds.
            this.Controls.SetChildIndex(gbBase, 0);

            //MonthlySalary Event
            cboEmployee.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboEmployee_ValueChange);
            // The month list is refilled just before it opens, so it follows the current employee
            // and year selection.
            cboMonth.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(cboMonth_BeforeDropDown);
            cboMonth.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboMonth_ValueChange);
            // The leave inputs recompute the balance when focus leaves them; the bindings update
            // the row on every property change, so the row already holds the typed value.
            txtEarnLeave.Leave += new System.EventHandler(this.txtEarnLeave_Leave);
            txtLeaveTaken.Leave += new System.EventHandler(this.txtLeaveTaken_Leave);
            txtLeaveAllow.Leave += new System.EventHandler(this.txtLeaveAllow_Leave);

            // Leaving the date field reloads the employee's due advances for that date.
            dtpDate.Leave += new System.EventHandler(this.dtpDate_Leave);


            this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmMonthlySalary_KeyDown);

            //-----gbHeader controls
            gbHeader.Controls.Add(lblEmployeeMan);
            gbHeader.Controls.Add(lblYearMan);
            gbHeader.Controls.Add(lblMonthMan);
            gbHeader.Controls.Add(lblCTCMan);
            gbHeader.Controls.Add(lblBasicMan);
            gbHeader.Controls.Add(gbLeave);
            gbHeader.Controls.Add(txtBasic);
            gbHeader.Controls.Add(lblBasic);
            gbHeader.Controls.Add(txtCTC);
            gbHeader.Controls.Add(lblCTC);
            gbHeader.Controls.Add(cboYear);
            gbHeader.Controls.Add(lblYear);
            gbHeader.Controls.Add(cboMonth);
            gbHeader.Controls.Add(lblMonth);
            gbHeader.Controls.Add(cboEmployee);
            gbHeader.Controls.Add(lblEmployee);
            gbHeader.Controls.Add(dtpDate);
            gbHeader.Controls.Add(lblDateMan);
            gbHeader.Controls.Add(lblDate);
            hlpBase.SetHelpTopic(gbHeader, (MapItem)null);

            //-----gbLeave controls
            gbLeave.Controls.Add(chkLeaveDeduct);
            gbLeave.Controls.Add(txtWorKDays);
            gbLeave.Controls.Add(lblWorkDays);
            gbLeave.Controls.Add(txtTotAdv);
            gbLeave.Controls.Add(lblTotAdv);
            gbLeave.Controls.Add(txtBalLeave);
            gbLeave.Controls.Add(lblBalLeave);
            gbLeave.Controls.Add(txtLeaveDedu);
            gbLeave.Controls.Add(lblLeaveDedu);
            gbLeave.Controls.Add(txtLeaveTaken);
            gbLeave.Controls.Add(lblLeaveTaken);
            gbLeave.Controls.Add(txtLeaveAllow);
            gbLeave.Controls.Add(lblLeaveAllow);
            gbLeave.Controls.Add(txtEarnLeave);
            gbLeave.Controls.Add(lblEarnLeave);
            gbLeave.Controls.Add(txtPrevBal);
            gbLeave.Controls.Add(lblPrevBal);
            gbLeave.Controls.Add(btnDedAdv);
            gbLeave.Controls.Add(lblDedAmount);
            gbLeave.Controls.Add(txtDedAmount);

            //-----gbDetail controls
            gbDetail.Controls.Add(ucSalaryHead);

            //-----gbFooter controls
            gbFooter.Controls.Add(lblGrossSalary);
            gbFooter.Controls.Add(lblNetSalary);
            gbFooter.Controls.Add(txtGrossSalary);
            gbFooter.Controls.Add(txtNetSalary);
            gbFooter.Controls.Add(lblBasicPayable);
            gbFooter.Controls.Add(txtBasicPayable);
        }

        #region  AllControls

        BrironexLabel lblEmployeeMan;
        BrironexLabel lblEmployee;
        BrironexLabel lblYearMan;
        BrironexLabel lblYear;
        BrironexLabel lblMonthMan;
        BrironexLabel lblMonth;
        BrironexLabel lblCTCMan;
        BrironexLabel lblCTC;
        BrironexLabel lblBasicMan;
        BrironexLabel lblBasic;
        Dravevo.Custom_Controls.cboNewEmployee cboEmployee;
        BrironexGroupBox gbLeave;
        BrironexTextBox txtPrevBal;
        BrironexLabel lblPrevBal;
        BrironexTextBox txtLeaveAllow;
        BrironexLabel lblLeaveAllow;
        BrironexTextBox txtEarnLeave;
        BrironexLabel lblEarnLeave;
        BrironexTextBox txtLeaveTaken;
        BrironexLabel lblLeaveTaken;
        BrironexTextBox txtLeaveDedu;
        BrironexLabel lblLeaveDedu;
        BrironexTextBox txtBalLeave;
        BrironexLabel lblBalLeave;
        BrironexTextBox txtTotAdv;
        BrironexLabel lblTotAdv;
        BrironexTextBox txtWorKDays;
        BrironexLabel lblWorkDays;
        BrironexCheckBox chkLeaveDeduct;
        BrironexButton btnDedAdv;
        BrironexLabel lblDedAmount;
        BrironexTextBox txtDedAmount;
        BrironexLabel lblGrossSalary;
        BrironexLabel lblNetSalary;
        BrironexTextBox txtGrossSalary;
        BrironexTextBox txtNetSalary;
        BrironexTextBox txtBasicPayable;
        BrironexLabel lblBasicPayable;
        BrironexTextBox txtBasic;
        BrironexTextBox txtCTC;
        private Dravevo.Custom_Controls.cboYear cboYear;
        BrironexComboBox cboMonth;
        BrironexDateTimePicker dtpDate;
        BrironexLabel lblDateMan;
        BrironexLabel lblDate;
        #endregion

        /// <summary>
        /// Runs once after CreateControls. It lets the base form finish its own load first, then
        /// points the base at the salary head grid and fills the employee and year lists. The
        /// bindings are added only after those lists are filled, so the bound SelectedValue can
        /// find its item.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            MainGrid = ucSalaryHead.dgSaleHead;
            ucSalaryHead.SetFormLoad();
            cboEmployee.SetDropDown();
            cboYear.SetDropDown();

            // OnPropertyChanged writes each control's value into the row as soon as it changes,
            // rather than on validation, which is what lets the Leave handlers and BalLeave read
            // current values from the row.
            cboEmployee.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKSalesPerID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboYear.DataBindings.Add(new Binding("SelectedValue", bsBase, "SalYear", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboMonth.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKMonthID", false, DataSourceUpdateMode.OnPropertyChanged, ""));

            txtCTC.DataBindings.Add(new Binding("Text", bsBase, "SalCTC", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtBasic.DataBindings.Add(new Binding("Text", bsBase, "BasicSal", false, DataSourceUpdateMode.OnPropertyChanged, ""));

            txtLeaveAllow.DataBindings.Add(new Binding("Text", bsBase, "EmpLeaveAllowed", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtEarnLeave.DataBindings.Add(new Binding("Text", bsBase, "EmpExLeave", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtLeaveTaken.DataBindings.Add(new Binding("Text", bsBase, "EmpLeaveTaken", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtLeaveDedu.DataBindings.Add(new Binding("Text", bsBase, "EmpLeaveDedu", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtBalLeave.DataBindings.Add(new Binding("Text", bsBase, "EmpLeaveBal", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtPrevBal.DataBindings.Add(new Binding("Text", bsBase, "PrevBalLeave", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWorKDays.DataBindings.Add(new Binding("Text", bsBase, "WorkingDays", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtTotAdv.DataBindings.Add(new Binding("Text", bsBase, "EmpAdvance", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtDedAmount.DataBindings.Add(new Binding("Text", bsBase, "DeductAmount", false, DataSourceUpdateMode.OnPropertyChanged, ""));

            txtGrossSalary.DataBindings.Add(new Binding("Text", bsBase, "GrossSalary", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtNetSalary.DataBindings.Add(new Binding("Text", bsBase, "NetSalary", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtBasicPayable.DataBindings.Add(new Binding("Text", bsBase, "BasicPayable", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            dtpDate.DataBindings.Add(new Binding("Value", bsBase, "EntDate", false, DataSourceUpdateMode.OnPropertyChanged, ""));

            this.FirstControlToFocused = cboEmployee;

            // Runs last, so its chkLeaveDeduct = false replaces the true set in CreateControls.
            SetControls();
        }

        /// <summary>
        /// After the base load, makes sure there is exactly one row to bind to: an empty table gets
        /// a new row with the current year and one allowed leave.
        /// </summary>
        public override void ReadData(General.FormMode nMode)
        {
            base.ReadData(nMode);

            //Create a empty row if table don't have any rows
            if (dsInvoice.Transaction.Count == 0)
            {
                VelveMex.DataSets.drTransaction dr = dsInvoice.Transaction.GetNewRow();
                dsInvoice.Transaction.AddRow(dr);
                ((VelveMex.DataSets.drSalaryHeadTrn)dsInvoice.Transaction[0]).SalYear = DateTime.Today.Date.Year;
                ((VelveMex.DataSets.drSalaryHeadTrn)dsInvoice.Transaction[0]).EmpLeaveAllowed = 1;
                // Clears the month selection and the derived leave boxes so nothing from a
                // previous record stays visible on the blank row.
                cboMonth.SelectedItem = "";
                txtLeaveDedu.Text = "";
                txtPrevBal.Text = "";
                chkLeaveDeduct.Checked = true;
                cboMonth.Enabled = true;
            }

            // This block runs after the empty-row block, so in add mode the month combo ends up
            // disabled even when a blank row was just created and the combo was enabled above.
            if (nMode == General.FormMode.AddMode)
            {
                dtpDate.Value = dsInvoice.SalaryHeadTrn[0].EntDate;
                cboMonth.Enabled = false;
            }

        }

        /// <summary>
        /// Fills the controls from the first row, re-deriving the working days shown from the
        /// stored deduction; for example, EmpLeaveDedu = 2 shows "28".
        /// </summary>
        public override void FillDataInControls()
        {
            base.FillDataInControls();

            VelveMex.DataSets.drSalaryHeadTrn drSal = (VelveMex.DataSets.drSalaryHeadTrn)dsInvoice.Transaction[0];

            // The month name is selected only when employee, year and month are all set, which is
            // when the row refers to a saved record.
            if (drSal.FKSalesPerID > 0 && drSal.SalYear > 0 && drSal.FKMonthID > 0)
            {
                cboMonth.SelectedItem = drSal.SalMonthName;
            }
            chkLeaveDeduct.Checked = true;
            txtWorKDays.Text = SwilConvert.ToString(30 - drSal.EmpLeaveDedu);
            txtPrevBal.Text = SwilConvert.ToString(drSal.PrevBalLeave);
            txtBalLeave.Text = SwilConvert.ToString(drSal.EmpLeaveBal);
            // Stamps the user's default location on the row each time the controls are filled, so
            // it goes with the record when saved.
            drSal.FKLocationID = General.gblIntUserDefLocationID;
        }

        /// <summary>
        /// Recalculates the salary only after the base validation passes, so the stored totals
        /// match the current inputs at validation time; a failed validation leaves the figures
        /// untouched.
        /// </summary>
        public override bool ValidData()
        {
            bool result = base.ValidData();
            if (result)
            {
                SalaryCalculation();
            }
            return result;
        }

        #region "Events"
        /// <summary>
        /// The order matters: the months are refilled for the new employee, the service writes that
        /// employee's CTC into dsInvoice, and ResetBindings pushes the new row values to the
        /// controls. The month handler then refreshes the leave balance (and, through BalLeave, the
        /// salary), and the last call calculates the salary again even when that path was not
        /// taken.
        /// </summary>
        void cboEmployee_ValueChange(object sender, EventArgs e)
        {
            SetMonthCombo();
            long kFKSalesPerID = GeneralClass.SwilConvert.ToInt64(cboEmployee.SelectedValue);
            objMonthlySal.wsGetCTC(GeneralClass.SwilConvert.ToInt64(kFKSalesPerID), dsInvoice);
            bsBase.ResetBindings(false);
            cboMonth_ValueChange(sender, e);

            SalaryCalculation();
        }

        void cboMonth_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetMonthCombo();
            
        }

        /// <summary>
        /// Asks the service for the employee's advances as of the entry date, excluding nothing
        /// beyond what the service decides for this PKInvID. The service returns its result in
        /// objMonthlySal.dsSalCTC rather than in dsInvoice.
        /// </summary>
        void dtpDate_Leave(object sender, EventArgs e)
        {
            if (dsInvoice.SalaryHeadTrn.Rows.Count > 0)
            {
                objMonthlySal.wsGetEmpAdvance(dsInvoice.SalaryHeadTrn[0].EntDate, dsInvoice.SalaryHeadTrn[0].FKSalesPerID, dsInvoice.SalaryHeadTrn[0].PKInvID);
                // When advances come back, the old detail rows are cleared before the merge so
                // they do not pile up with the new ones; otherwise the due amount is set to zero
                // and the details emptied.
                if (objMonthlySal.dsSalCTC.SalaryHeadTrn.Rows.Count > 0)
                {
                    dsInvoice.EmpAdvanceDtl.Clear();
                    dsInvoice.SalaryHeadTrn[0].EmpAdvance = objMonthlySal.dsSalCTC.SalaryHeadTrn[0].EmpAdvance;
                    dsInvoice.EmpAdvanceDtl.Merge(objMonthlySal.dsSalCTC.EmpAdvanceDtl);
                }
                else if (dsInvoice.SalaryHeadTrn.Rows.Count > 0)
                {
                    dsInvoice.SalaryHeadTrn[0].EmpAdvance = 0;
                    dsInvoice.EmpAdvanceDtl.Clear();
                }
                // AcceptChanges marks these edits as Unchanged, so ADO.NET change tracking no
                // longer lists them as pending modifications.
                dsInvoice.SalaryHeadTrn.AcceptChanges();
            }
        }

        /// <summary>
        /// Acts only when month, year and employee are all positive, as SwilConvert gives them. The
        /// previous leave balance is then fetched by employee id alone, with no month or year
        /// passed, and BalLeave recomputes from it.
        /// </summary>
        void cboMonth_ValueChange(object sender, EventArgs e)
        {
            if (GeneralClass.SwilConvert.ToInt64(cboMonth.SelectedValue) > 0 && GeneralClass.SwilConvert.ToInt64(cboYear.SelectedItem) > 0 && GeneralClass.SwilConvert.ToInt64(cboEmployee.SelectedValue) > 0)
            {
                if (dsInvoice.SalaryHeadTrn.Rows.Count > 0)
                {
                    VelveMex.DataSets.drSalaryHeadTrn drSal = (VelveMex.DataSets.drSalaryHeadTrn)dsInvoice.SalaryHeadTrn[0];

                    drSal.PrevBalLeave = objMonthlySal.wsGetBalLeave(GeneralClass.SwilConvert.ToInt64(cboEmployee.SelectedValue));

                    BalLeave();
                }
            }
        }

        /// <summary>
        /// The three leave-field handlers are the same: any change to earned, allowed or taken
        /// leave reruns BalLeave.
        /// </summary>
        void txtEarnLeave_Leave(object sender, EventArgs e)
        {
            BalLeave();
        }

        void txtLeaveAllow_Leave(object sender, EventArgs e)
        {
            BalLeave();
        }

        void txtLeaveTaken_Leave(object sender, EventArgs e)
        {
            BalLeave();
        }

        /// <summary>
        /// The popup is modal and gets both the dataset and this form, so it can change the advance
        /// rows directly; the salary is recalculated once it closes.
        /// </summary>
        void btnDedAdv_Click(object sender, EventArgs e)
        {
            frmAdvanceDetailpopup objAdvDtl = new frmAdvanceDetailpopup(dsInvoice, this);
            objAdvDtl.ShowDialog();
            SalaryCalculation();
        }

        /// <summary>
        /// Reacts to Ctrl+D only; any combination that also holds Alt or Shift is ignored.
        /// </summary>
        void frmMonthlySalary_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.D)
            {
                btnDedAdv_Click(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// Computes the leave balance and working days on the salary row against a fixed 30-day
        /// month, then recalculates the salary. Example with the checkbox set: previous 2, allowed
        /// 1, earned 0, taken 5 gives a balance of -2, so the stored balance becomes 0, working
        /// days 28 and the deduction 2. Unchecked, the same inputs store a balance of -2, 30
        /// working days and no deduction.
        /// </summary>
        private void BalLeave()
        {
            decimal BalLeave = 0;
            decimal LeaveDedu = 0;

            if (dsInvoice.Transaction.Rows.Count > 0)
            {
                VelveMex.DataSets.drSalaryHeadTrn drSalLeave = (VelveMex.DataSets.drSalaryHeadTrn)dsInvoice.SalaryHeadTrn[0];
                // The balance is the previous balance plus allowed plus earned leave, minus leave
                // taken; a negative result means more leave was taken than was available.
                BalLeave = (drSalLeave.PrevBalLeave + drSalLeave.EmpLeaveAllowed + drSalLeave.EmpExLeave) - drSalLeave.EmpLeaveTaken;
                // The deduction is the shortfall as a positive number, and it is used only when
                // the balance is negative.
                LeaveDedu = -1 * BalLeave;

                if (chkLeaveDeduct.Checked)
                {
                    if (BalLeave > 0)
                    {
                        drSalLeave.EmpLeaveBal = BalLeave;
                        // With leave to spare, the full 30 days count as worked and the surplus
                        // carries forward as the balance.
                        drSalLeave.WorkingDays = 30;
                    }
                    else
                    {
                        //deduction
                        drSalLeave.EmpLeaveBal = 0;
                        // The balance is zero or negative here, so adding it shortens the month;
                        // for example, -3 gives 27 working days.
                        drSalLeave.WorkingDays = 30 + BalLeave;
                    }
                }
                else
                {
                    drSalLeave.EmpLeaveBal = BalLeave;
                    drSalLeave.EmpLeaveDedu = 0;
                    drSalLeave.WorkingDays = 30;
                }
                // A deduction is recorded only when the balance went negative and the checkbox is
                // set; every other case stores 0.
                if (LeaveDedu > 0 && chkLeaveDeduct.Checked)
                {
                    drSalLeave.EmpLeaveDedu = LeaveDedu;
                }
                else
                {
                    drSalLeave.EmpLeaveDedu = 0;
                }

                // The row is accepted before the service call, so the leave fields are no longer
                // pending changes when the salary is computed.
                dsInvoice.SalaryHeadTrn.AcceptChanges();
                SalaryCalculation();
            }
        }

        /// <summary>
        /// Refills the month list from table tblPRMonth_Mas (columns PKMonthID and SalMonthName,
        /// with the filter PKMonthID&lt;&gt;0), but only once an employee and a year are chosen;
        /// otherwise the current list stays as it is.
        /// </summary>
        private void SetMonthCombo()
        {
            if (GeneralClass.SwilConvert.ToInt64(cboEmployee.SelectedValue) > 0 && GeneralClass.SwilConvert.ToInt64(cboYear.SelectedItem) > 0)
            {
                UIGeneral.FillCombo(cboMonth, "tblPRMonth_Mas", "PKMonthID", "SalMonthName", "PKMonthID", " PKMonthID<>0", false, false);
            }
        }

        /// <summary>
        /// Adapts the shared transaction ribbon to this screen: it renames the entry-wise browse
        /// button and hides the buttons, groups and tabs the base form offers that this form does
        /// not use.
        /// </summary>
        private void SetControls()
        {

            // This runs after CreateControls has checked the box, so the box starts cleared until
            // ReadData or FillDataInControls sets it.
            chkLeaveDeduct.Checked = false;

            //------------------------Buttons
            rbtnBrowseEntryWise.Text = "Browse";
            rbtnBrowsePartyWise.Visible = false;
            rbtnBrowseCurrentYear.Visible = false;
            rbtnBrowseDateWise.Visible = false;
            rbtnBrowseMonthWise.Visible = false;
            rbtnShippingDetails.Visible = false;
            rbtnBrowseSeries.Visible = false;
            rbtnPaymentDetails.Visible = false;
            rbtnBillingHead.Visible = false;
            rbtnbAdjustReturn.Visible = false;
            rbtnClearChallan.Visible = false;
            rbtnClearOrder.Visible = false;
            rbtnPaymentDetails.Visible = false;
            rbtnTaxDetails.Visible = false;
            rbtnApplyPromotion.Visible = false;
            rbtnPromotionDetails.Visible = false;
            rgbDetails.Visible = false;

            rtabHistory.Visible = false;
            rtabMasterData.Visible = false;
            rtabRefrences.Visible = false;
            rtabReports.Visible = false;
            rtabReview.Visible = false;
            rtabOptions.Visible = false;
            rgbNavigation.Visible = false;
            rgbPrint.Visible = false;
            rbtnSetHeaderLayout.Visible = false;
            rbtnDraft.Visible = false;
            rbtnPrint.Visible = false;
            rbtnSetRibbonLayout.Visible = false;
            rbtnCancel.Visible = false;
            rbtnCopyToNew.Visible = false;
            rbtnBrowseLast7Days.Visible = false;
        }


        #region IMPORT ------Monthly Salary


        /// <summary>
        /// Public so it can be called from outside this form. The whole dataset goes to the
        /// service, which computes the salary figures into it, and AcceptChanges then marks the
        /// results as unchanged. It is called from ValidData, the employee change, BalLeave and the
        /// close of the advance popup.
        /// </summary>
        public void SalaryCalculation()
        {
            objMonthlySal.wsCalcSalary(dsInvoice);
            dsInvoice.SalaryHeadTrn.AcceptChanges();
        }
        #endregion




    }
}
