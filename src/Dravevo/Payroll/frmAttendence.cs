/*
 * Records one employee's attendance for a month: leave balances, salary figures and a grid of
 * extra salary heads, all held in dsAttendence and saved through the attendance web service.
 * SetFormLoad fills the year list. ReadData then loads a blank template in add mode or the stored
 * record in edit mode, and binds table 1 to the grid. While the user types, the TextChanged, Leave
 * and check box handlers keep balance leave, leave deducted and working days in step through
 * CalBalLeave and the bAdjLeave flag. On save, ValidData runs the required-field, grid and
 * month-order checks, FillDataTable copies the controls into table 0, and SaveData sends the whole
 * dataset and reloads dsBase for printing.
 */
using System;
using GeneralClass;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using C1.Win.C1Report;
using C1.Win.C1FlexGrid;
using VelveMex;
using SpreedSheet;
using ZenroLor;

namespace Dravevo.Payroll
{
    public partial class frmAttendence : FrmBase
    {
        /// <summary>
        /// Web service proxies are created once per form instance, and every read, save, delete and
        /// lookup in this form goes through one of these four.
        /// </summary>
        wsTrekkerWinServices.wsAttendenceDtl ObjwsAttendence = new wsTrekkerWinServices.wsAttendenceDtl();
        wsTrekkerWinServices.wsGeneralService Objwsgeneral = new wsTrekkerWinServices.wsGeneralService();
        wsTrekkerWinServices.wsSalaryHead ObjSalHead = new wsTrekkerWinServices.wsSalaryHead();
        wsTrekkerWinServices.wsAdvanceDtl ObjAdvance = new wsTrekkerWinServices.wsAdvanceDtl();
      
        #region Variable Declaration
        /// <summary>
        /// MonthId, Salyear and PrevBalLeave are set only by the three-argument constructor; edit
        /// mode uses them to fetch the stored record and to fill the previous-balance box.
        /// </summary>
        private long MonthId;
        private long Salyear;
        private decimal PrevBalLeave;
        /// <summary>
        /// Values is null until FillDataTable first runs; after that it holds the year and month
        /// that were saved, and SetPrevValue puts them back into the combos on the next ReadData.
        /// </summary>
        private long[] Values;
        /// <summary>
        /// Table 0 holds the single attendance header row and table 1 holds the additional salary
        /// head rows bound to dgAddSalHead.
        /// </summary>
        System.Data.DataSet dsAttendence = new System.Data.DataSet();
        System.Data.DataSet dsMonth = new System.Data.DataSet();
        public string FileName = SystemClass.General.gblstrFormatFileAdd;
        /// <summary>
        /// The global percentage becomes a fraction when the form is constructed, so a setting of
        /// 40 gives 0.40, and a CTC of 25000 then yields a basic of 10000 in txtCTC_TextChanged.
        /// </summary>
        private decimal Basic = SystemClass.General.gbldecimalCalcPerBasicSalary / 100;
        /// <summary>
        /// Mirrors chkAdjLeave and is set only in its CheckedChanged handler; when true, the
        /// leave-taken handlers copy taken leave straight into leave deducted.
        /// </summary>
        private bool bAdjLeave = false; 
        /// <summary>
        /// Used for grid validation messages because its Show overload takes the grid and a row
        /// index to point the user at.
        /// </summary>
        SwilMessageBox swilmsggBox = new SwilMessageBox();

        #endregion Variable Declaration
        #region Constructors
        /// <summary>
        /// Clears IsFindButton on the base form.
        /// </summary>
        public frmAttendence()
        {
            InitializeComponent();
            IsFindButton = false;
        }
        /// <summary>
        /// Same as the default constructor, but also stores the caller's Tag.
        /// </summary>
        public frmAttendence(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            IsFindButton = false;
        }
         /// <summary>
         /// Used to open an existing record; ReadData clears IsFindButton in every mode, so this
         /// constructor does not need to.
         /// </summary>
         public frmAttendence(long MonthID, long SalYear, decimal PrevLeave)
        {
            InitializeComponent();
            MonthId = MonthID;
            Salyear = SalYear;
            PrevBalLeave = PrevLeave;
        }
        #endregion Constructors

        #region User Define Function
        /// <summary>
        /// Registers the transaction identity, the main grid and the first control to focus with
        /// the base form, then builds the year list by hand.
        /// </summary>
        public override void SetFormLoad()
        {
            try
            {
                TranAlias = "PRLF";
                TranName = "Attendence Master";
                SaveBeforePrint = true;
                MainGrid = dgAddSalHead;
                 FirstControlToFocused = cboEmployee;
                // AddItem mode is needed so the years can be added as literal strings instead of
                // coming from a bound source.
                cboYear.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                cboYear.AddItem("2001");
                cboYear.AddItem("2002");
                cboYear.AddItem("2003");
                cboYear.AddItem("2004");
                cboYear.AddItem("2005");
                cboYear.AddItem("2006");
                cboYear.AddItem("2007");
                // The years 2001 to 2007 are listed first in ascending order; this loop then
                // appends the years from the current one down to 2008, newest first.
                for (int J = SwilConvert.ToInt16(System.DateTime.Today.Year); J > 2007; J--)
                    cboYear.AddItem(J.ToString());
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "frmAttendence_SetFormLoad");
            }
        }
        /// <summary>
        /// Runs the shared setup and then branches on DevMode: add mode binds an empty template,
        /// and edit mode loads the record named by nUID, MonthId and Salyear and locks its key
        /// fields.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode, ref int IsError)
        {
            try
            {
                IsFindButton = false;
                IsSaveAsDraftButton = IsConvertToDraftButton = IsCancelButton = IsRecallButton = false;
                // Combos must have their items before SetPrevValue or FillDataInControls try to
                // select values in them.
                FillCombos();
                // On the first open Values is null, so this does nothing.
                SetPrevValue(Values);
                cboYear.Refresh();
                if (DevMode == SystemClass.General.FormMode.AddMode)
                {
                    // Passing 0 for month and year gives a dataset that supplies the table layout
                    // for the header row and an empty grid table.
                    dsAttendence = ObjwsAttendence.wsGetAttendance(nUID, 0,0);
                    // Setting this text raises txtLeaveAllowed_TextChanged, which immediately
                    // recomputes balance leave as previous balance plus 1.
                    txtLeaveAllowed.Text = SwilConvert.ToString("1.00");
                    cboYear.SelectedItem = System.DateTime.Today.Date.Year.ToString();
                    this.cboEmployee.Enabled = true;
                    this.cboMonth.Enabled = true ;
                    this.cboYear.Enabled = true;
                    this.chkAdjLeave.Visible = true;
                    // The previous balance can be typed only in add mode; edit mode takes it from
                    // PrevBalLeave and disables the box.
                    this.txtLeaveBalance.Enabled = true;
                    this.txtLeaveBalance.ReadOnly = false;
                    this.dgAddSalHead.SetDataBinding(dsAttendence, dsAttendence.Tables[1].TableName, true);
                }
                if (DevMode == SystemClass.General.FormMode.Edit)
                {
                    dsAttendence = ObjwsAttendence.wsGetAttendance(nUID, MonthId, Salyear);
                    // Edit mode loads every month, because SetMonthCombo leaves out months that
                    // already have attendance, and the month being edited is one of those.
                    UIGeneral.FillCombo(cboMonth, "tblPRMonth_Mas", "PKMonthID", "SalMonthName", false);
                    this.cboEmployee.Enabled = false;
                    this.cboMonth.Enabled = false ;
                    this.cboYear.Enabled = false;
                    this.txtLeaveBalance.Enabled = false;
                    this.chkAdjLeave.Visible = false;
                    // Runs after the dataset is fetched and the month list is filled, so the
                    // stored month and year can be selected.
                    FillDataInControls();                   
                    this.dgAddSalHead.SetDataBinding(dsAttendence, dsAttendence.Tables[1].TableName, true);
                }
                this.txtBalanceLeave.Enabled = false;
                this.txtTotalAdv.Enabled = false;
                // Must follow SetDataBinding, because it looks up the FKSalHeadID column by name
                // in the bound grid.
                SetGridControl();
                // Rounds the leave and CTC boxes to one decimal after the values have been loaded.
                SetTextFormat();
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "frmAttendence_ReadData");
                return;
            }
        }
        private void SetGridControl()
        {
            try
            {
                // Makes the head column a dropdown list of salary heads; with ValueTranslate the
                // cell shows SalHeadName while the table stores PKSalHeadID, so CellText on this
                // column returns the name.
                dgAddSalHead.Splits[0].DisplayColumns["FKSalHeadID"].AutoComplete = true;
                dgAddSalHead.Splits[0].DisplayColumns["FKSalHeadID"].AutoDropDown = true;
                dgAddSalHead.Splits[0].DisplayColumns["FKSalHeadID"].DropDownList = true;
                dgAddSalHead.Columns["FKSalHeadID"].DropDown = ddSalHead;
                ddSalHead.ValueTranslate = true;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "frmAttendence_SetGridControl");
            }
        }
        private void FillCombos()
        {
            try
            {
                UIGeneral.FillCombo(cboEmployee, "tblEmp_Mas", "PKEmpID", "Employee",true,"Code");
                // The head dropdown only lists heads with SalHeadIsEditable=1.
                UIGeneral.FillDropDown(this.ddSalHead, "tblPRSalHead_Mas", "PKSalHeadID", "SalHeadName", "PKSalHeadID", "SalHeadIsEditable=1");               
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "frmAttendence_FillCombos");
            }
        }
        /// <summary>
        /// Copies the header row into the controls only when table 0 has a row. Each assignment can
        /// raise that box's TextChanged handler, so the order of these lines affects the final
        /// values.
        /// </summary>
        public override void FillDataInControls()
        {
            try
            {
                if (dsAttendence.Tables[0].Rows.Count > 0)
                {
                    cboEmployee.SelectedValue = dsAttendence.Tables[0].Rows[0]["FKEmpID"].ToString();
                    cboMonth.SelectedValue = dsAttendence.Tables[0].Rows[0]["FKMonthID"].ToString();
                    cboYear.SelectedItem = dsAttendence.Tables[0].Rows[0]["SalYear"].ToString();
                    // The previous balance comes from the constructor argument, not from the
                    // dataset.
                    txtLeaveBalance.Text = PrevBalLeave.ToString();
                    txtLeaveAllowed.Text = dsAttendence.Tables[0].Rows[0]["EmpLeaveAllowed"].ToString();
                    txtLeaveTaken.Text = dsAttendence.Tables[0].Rows[0]["EmpLeaveTaken"].ToString();
                    txtLeaveDeducted.Text = dsAttendence.Tables[0].Rows[0]["EmpLeaveDedu"].ToString();
                    txtBalanceLeave.Text = dsAttendence.Tables[0].Rows[0]["EmpLeaveBal"].ToString();
                    // If this text changes, txtExtraLeave_TextChanged runs CalBalLeave, which can
                    // rewrite balance and deducted leave from the other boxes after they were set
                    // from the stored row above.
                    txtExtraLeave.Text = dsAttendence.Tables[0].Rows[0]["EmpExLeave"].ToString();
                    txtTotalAdv.Text = dsAttendence.Tables[0].Rows[0]["EmpAdvance"].ToString();
                    // Setting CTC raises txtCTC_TextChanged, which computes basic from the
                    // percentage; the next line then overwrites basic with the stored value, so
                    // this order keeps the saved basic.
                    txtCTC.Text = SwilConvert.ToString(SwilConvert.ToDouble(dsAttendence.Tables[0].Rows[0]["SalCTC"]));
                    txtBasic.Text = SwilConvert.ToString(SwilConvert.ToDouble(dsAttendence.Tables[0].Rows[0]["BasicSal"]));
                    // Working days are 30 minus stored leave taken, for example 30 - 2.5 = 27.5.
                    txtWorkingDays.Text = SwilConvert.ToString(30 - SwilConvert.ToDecimal(dsAttendence.Tables[0].Rows[0]["EmpLeaveTaken"]));
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "frmAttendence_FillDataInControls");
            }
        }
        /// <summary>
        /// Math.Round on a decimal with one digit uses banker's rounding, so 12.34 becomes 12.3 and
        /// 0.25 becomes 0.2. Where the text changes, the matching TextChanged handlers run again;
        /// rewriting txtCTC, for instance, recomputes txtBasic.
        /// </summary>
        private void SetTextFormat()
        {
            try
            {
                txtLeaveBalance.Text = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(txtLeaveBalance.Text), 1));
                txtLeaveAllowed.Text = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(txtLeaveAllowed.Text), 1));
                txtBalanceLeave.Text = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(txtBalanceLeave.Text), 1));
                txtLeaveTaken.Text = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(txtLeaveTaken.Text), 1));
                txtLeaveDeducted.Text = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(txtLeaveDeducted.Text), 1));
                txtExtraLeave.Text = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(txtExtraLeave.Text), 1));
                txtCTC.Text = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(txtCTC.Text), 1));              
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "frmAttendence_txtBalanceLeave");
            }
        }
        /// <summary>
        /// Reloads the employee list each time the list opens, so employees added elsewhere appear.
        /// </summary>
        private void cboEmployee_BeforeDropDown(object sender, System.EventArgs e)
        {
              UIGeneral.FillCombo(cboEmployee, "tblEmp_Mas", "PKEmpID", "Employee", true, "Code");
        }
        /// <summary>
        /// The month list depends on the chosen employee and year, so it is rebuilt before every
        /// drop-down.
        /// </summary>
        private void cboMonth_BeforeDropDown(object sender, System.EventArgs e)
        {
            SetMonthCombo();
        }
        /// <summary>
        /// Selecting the entry whose value is -1 opens the employee master modally and then reloads
        /// the list; the month list is rebuilt either way.
        /// </summary>
        private void cboEmployee_ValueChange(object sender, System.EventArgs e)
        {
            if (cboEmployee.SelectedValue.ToString() == "-1")
            {
                Employee_Mas ObjEmp = new Employee_Mas();
                ObjEmp.ShowDialog();
                UIGeneral.FillCombo(cboEmployee, "tblEmp_Mas", "PKEmpID", "Employee", true, "Code");
            }
            SetMonthCombo();
           }
        /// <summary>
        /// Acts only when employee, month and year are all positive. It fetches the carried
        /// balance, sets balance leave to allowed plus carried (for example 1 + 3 = 4), and resets
        /// working days to 30.
        /// </summary>
        private void cboMonth_ValueChange(object sender, System.EventArgs e)
        {
            if (SwilConvert.ToInt64(cboMonth.SelectedValue) > 0 && SwilConvert.ToInt64(cboYear.SelectedItem) > 0 && SwilConvert.ToInt64(cboEmployee.SelectedValue) > 0)
            {
                // Setting this text also raises txtLeaveBalance_TextChanged, which computes the
                // same previous-plus-allowed sum.
                txtLeaveBalance.Text = SwilConvert.ToString(ObjwsAttendence.wsGetBalLeave(SwilConvert.ToInt64(cboEmployee.SelectedValue), SwilConvert.ToInt64(cboMonth.SelectedValue), SwilConvert.ToInt64(cboYear.SelectedItem)));
                txtBalanceLeave.Text = SwilConvert.ToString(ObjwsAttendence.wsGetBalLeave(SwilConvert.ToInt64(cboEmployee.SelectedValue), SwilConvert.ToInt64(cboMonth.SelectedValue), SwilConvert.ToInt64(cboYear.SelectedItem)));
                decimal LeaveDate = 0;
                LeaveDate = SwilConvert.ToDecimal(txtLeaveAllowed.Text) + SwilConvert.ToDecimal(txtLeaveBalance.Text);
                txtBalanceLeave.Text = SwilConvert.ToString(LeaveDate);
                txtWorkingDays.Text = SwilConvert.ToString(30);
            }
        }
        /// <summary>
        /// Removes the rows of the header and grid tables but keeps their columns, so the dataset
        /// can be filled again.
        /// </summary>
        private void ClearDataset()
        {
            try
            {
                dsAttendence.Tables[0].Rows.Clear();
                dsAttendence.Tables[1].Rows.Clear();
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "frmAttendence_ClearDataset");
            }
        }
        /// <summary>
        /// Does nothing until an employee and a year are chosen; the filter leaves out every month
        /// that already has a row in tblPREmpAttn_Dtl for that employee and year, so a month cannot
        /// be entered twice.
        /// </summary>
        private void SetMonthCombo()
        {
            if (SwilConvert.ToInt64(cboEmployee.SelectedValue) > 0 && SwilConvert.ToInt64(cboYear.SelectedItem) > 0)
            {
                long SalYear = SwilConvert.ToInt64(cboYear.SelectedItem);
                long nEmpTyp = SwilConvert.ToInt64(cboEmployee.SelectedValue);
                 UIGeneral.FillCombo(cboMonth, "tblPRMonth_Mas", "PKMonthID", "SalMonthName", "PKMonthID", " PKMonthID Not In(Select FKMonthID From tblPREmpAttn_Dtl Where FKEmpID=" + nEmpTyp + "And SalYear=" + SalYear + ")", false, false);
            }
        }
            /// <summary>
            /// When the head cell changes, fetches that head by id and copies its formula, value
            /// and type into the current row. If the service returns no row, Rows[0] throws and the
            /// error handler reports it.
            /// </summary>
            private void dgAddSalHead_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
            {
                try
                {
                    if (e.Column.DataColumn.DataField == "FKSalHeadID")
                    {
                        DataSet DsSalHead = new DataSet();
                        DsSalHead = ObjwsAttendence.wsSalHeadGetByID(SwilConvert.ToInt64(dgAddSalHead.Columns["FKSalHeadID"].Value));
                        dgAddSalHead.Columns["SalHeadFormula"].Value = DsSalHead.Tables[0].Rows[0]["SalHeadFormula"];
                        dgAddSalHead.Columns["SalHeadValue"].Value = SwilConvert.ToDecimal(DsSalHead.Tables[0].Rows[0]["SalHeadValue"]);
                        dgAddSalHead.Columns["SalHeadType"].Value = DsSalHead.Tables[0].Rows[0]["SalHeadType"];
                    }
                    // Commits the edit to the bound table after every column update, whichever
                    // column changed.
                    dgAddSalHead.UpdateData();
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "frmAttendence_dgAddSalHead_AfterColumnUpdate");
                }
            }
            
            /// <summary>
            /// Turns the grid delete into a soft delete: the real removal is cancelled, the row's
            /// ModeForm is set to Deleted so the save can act on it, and the row is hidden unless
            /// the global setting keeps deleted rows visible.
            /// </summary>
            private void dgAddSalHead_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
            {
                try
                {
                    if (e != null) e.Cancel = true;
                    dgAddSalHead.Columns["ModeForm"].Value = (int)ModeForm.Deleted;
                    if (!SystemClass.General.gblboolDelRowVisible)
                        dgAddSalHead.Splits[0].Rows[dgAddSalHead.Row].Visible = false;
                    dgAddSalHead.UpdateData();
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "frmAttendence_dgAddSalHead_BeforeDelete");
                }
            }

            /// <summary>
            /// Marks the grid error as handled, which stops the grid's own error report, and names
            /// the current column's caption in a simpler message instead.
            /// </summary>
            private void dgAddSalHead_Error(object sender, C1.Win.C1TrueDBGrid.ErrorEventArgs e)
            {
                e.Handled = true;
                MessageBox.Show("Please enter valid data for " + dgAddSalHead.Columns[dgAddSalHead.Col].Caption.ToString());
            }
            /// <summary>
            /// Leave events can fire while the form is being torn down, so recalculation is skipped
            /// then.
            /// </summary>
            private void txtLeaveBalance_Leave(object sender, System.EventArgs e)
            {
                if (IsDisposing) return;
                CalBalLeave();
            }
            private void txtExtraLeave_Leave(object sender, System.EventArgs e)
            {
                if (IsDisposing) return;
                CalBalLeave();
            }
            /// <summary>
            /// Recomputes balance and deducted leave on every keystroke, not only when focus leaves
            /// the box.
            /// </summary>
            private void txtExtraLeave_TextChanged(object sender, System.EventArgs e)
            {
                CalBalLeave();
            }
            /// <summary>
            /// Repeats the body of txtLeaveTaken_TextChanged when focus leaves the box. By then
            /// TextChanged has already copied taken into deducted in adjust mode, so working days
            /// here come from the current taken value.
            /// </summary>
            private void txtLeaveTaken_Leave(object sender, System.EventArgs e)
            {
                if (IsDisposing) return;

                CalBalLeave();
                if (bAdjLeave == true)
                {
                    txtWorkingDays.Text = SwilConvert.ToString(30 - SwilConvert.ToDecimal(txtLeaveDeducted.Text.ToString()));
                    txtLeaveDeducted.Text = txtLeaveTaken.Text;
                }
                else
                {
                    // Outside adjust mode, leave deducted holds only the shortfall that
                    // CalBalLeave found: with a balance of 4 and 6 taken, deducted is 2 and
                    // working days are 28; with no shortfall, working days stay at 30.
                    if (SwilConvert.ToDecimal(txtLeaveDeducted.Text) > 0)
                    {
                        txtWorkingDays.Text = SwilConvert.ToString(30 - SwilConvert.ToDecimal(txtLeaveDeducted.Text.ToString()));
                    }
                    else
                    {
                        txtWorkingDays.Text = SwilConvert.ToString(SwilConvert.ToDecimal(30));
                    }
                }
            }
            /// <summary>
            /// When checked, all leave taken counts as deducted and the balance is not reduced:
            /// previous 3, allowed 1, extra 0 and taken 2 give balance 4, deducted 2 and working
            /// days 28. When unchecked, taken is restored from deducted and the normal CalBalLeave
            /// rules apply again.
            /// </summary>
            private void chkAdjLeave_CheckedChanged(object sender, System.EventArgs e)
            {
                if (chkAdjLeave.Checked == true)
                {
                    txtLeaveDeducted.Text = SwilConvert.ToString(SwilConvert.ToDecimal(txtLeaveTaken.Text));
                    txtBalanceLeave.Text = SwilConvert.ToString(SwilConvert.ToDecimal(txtLeaveAllowed.Text) + SwilConvert.ToDecimal(txtExtraLeave.Text) + SwilConvert.ToDecimal(txtLeaveBalance.Text));
                    txtWorkingDays.Text =SwilConvert.ToString(30 - SwilConvert.ToDecimal(txtLeaveDeducted.Text.ToString()));
                    bAdjLeave = true;
                }
                else
                {
                    // This assignment raises txtLeaveTaken_TextChanged while bAdjLeave is still
                    // true. CalBalLeave is therefore run again after the flag is cleared, so the
                    // final figures follow the normal rules.
                    txtLeaveTaken.Text = SwilConvert.ToString(txtLeaveDeducted.Text);
                    bAdjLeave = false;  
                    CalBalLeave();
                    txtWorkingDays.Text = SwilConvert.ToString(30 - SwilConvert.ToDecimal(txtLeaveDeducted.Text.ToString()));
                }
            }
            /// <summary>
            /// Skipped in adjust mode. Otherwise balance = previous + extra + allowed - taken; a
            /// negative result becomes leave deducted and the balance is set to zero. For example,
            /// 3 + 0 + 1 - 6 = -2 gives deducted 2 and balance 0.00, while 3 + 0 + 1 - 1 gives
            /// balance 3 and deducted 0.
            /// </summary>
            public void CalBalLeave()
            {
                if (chkAdjLeave.Checked == false)
                {
                    decimal BalanceLeave = SwilConvert.ToDecimal(txtLeaveBalance.Text.ToString()) +
                                              SwilConvert.ToDecimal(txtExtraLeave.Text.ToString()) +
                                              SwilConvert.ToDecimal(txtLeaveAllowed.Text.ToString()) - SwilConvert.ToDecimal(txtLeaveTaken.Text.ToString());
                    if (BalanceLeave < 0)
                    {
                        txtLeaveDeducted.Text = SwilConvert.ToString(BalanceLeave * -1);
                        txtBalanceLeave.Text = "0.00";
                    }
                    else
                    {
                        txtBalanceLeave.Text = SwilConvert.ToString(BalanceLeave);
                        txtLeaveDeducted.Text = "0.00";
                    }
                }
            }
            /// <summary>
            /// After an employee is picked, loads that employee's CTC and basic, then the advance
            /// total. An empty advance result blanks the box instead of leaving the previous
            /// employee's figure.
            /// </summary>
            private void cboEmployee_DropDownClosed(object sender, System.EventArgs e)
            {
                DataSet ds = new DataSet();
                DataSet dsCtc = new DataSet();
                ds = ObjAdvance.wsGetAdvAmtByID(SwilConvert.ToInt64(cboEmployee.SelectedValue));
                dsCtc = ObjwsAttendence.wsGetCTC(SwilConvert.ToInt64(cboEmployee.SelectedValue));
                if (dsCtc.Tables[0].Rows.Count > 0)
                {
                    // CTC is set first so that its TextChanged handler runs before the stored
                    // basic overwrites the computed one on the next line.
                    txtCTC.Text = SwilConvert.ToString(dsCtc.Tables[0].Rows[0]["SalCTC"]);
                    txtBasic.Text = SwilConvert.ToString(dsCtc.Tables[0].Rows[0]["SalBasic"]);
                }
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtTotalAdv.Text = ds.Tables[0].Rows[0]["Column1"].ToString();  
                }
                else
                {
                    txtTotalAdv.Text = "";
                }
            }
            /// <summary>
            /// In adjust mode, working days are computed from deducted before deducted is set to
            /// taken, so on each keystroke they reflect the deducted value as it stood before that
            /// change.
            /// </summary>
            private void txtLeaveTaken_TextChanged(object sender, System.EventArgs e)
            {
                CalBalLeave();
                if (bAdjLeave == true)
                {
                    txtWorkingDays.Text = SwilConvert.ToString(30 - SwilConvert.ToDecimal(txtLeaveDeducted.Text.ToString()));
                    txtLeaveDeducted.Text = txtLeaveTaken.Text;
                }
                else
                {
                    if (SwilConvert.ToDecimal(txtLeaveDeducted.Text) > 0)
                    {
                        txtWorkingDays.Text = SwilConvert.ToString(30 - SwilConvert.ToDecimal(txtLeaveDeducted.Text.ToString()));
                    }
                    else
                    {
                        txtWorkingDays.Text = SwilConvert.ToString(SwilConvert.ToDecimal(30));
                    }
                }
            }
            /// <summary>
            /// The parameter hides the field of the same name. It reselects the last saved year and
            /// month and resets working days to 30; a null array leaves the controls alone.
            /// </summary>
            private void SetPrevValue(long[] Values)
            {
                if (Values != null)
                {
                    cboYear.SelectedValue = Values[0];
                    cboMonth.SelectedValue = Values[1];
                    txtWorkingDays.Text = SwilConvert.ToString(30);
                }
            }

            /// <summary>
            /// Basic always follows CTC at the fixed fraction in Basic; any basic typed by hand is
            /// replaced the next time CTC changes.
            /// </summary>
            private void txtCTC_TextChanged(object sender, System.EventArgs e)
            {
                 txtBasic.Text = SwilConvert.ToString(SwilConvert.ToDecimal(txtCTC.Text) * Basic);
            }

            /// <summary>
            /// Balance here is previous plus allowed only, such as 3 + 1 = 4, without extra or
            /// taken leave; CalBalLeave can later replace it with the full formula.
            /// </summary>
            private void txtLeaveBalance_TextChanged(object sender, System.EventArgs e)
            {
                txtBalanceLeave.Text = SwilConvert.ToString(SwilConvert.ToDecimal(txtLeaveBalance.Text) + SwilConvert.ToDecimal(txtLeaveAllowed.Text)); 
            }

            /// <summary>
            /// Same sum as txtLeaveBalance_TextChanged, so a change to either box gives the same
            /// result.
            /// </summary>
            private void txtLeaveAllowed_TextChanged(object sender, System.EventArgs e)
            {
                txtBalanceLeave.Text = SwilConvert.ToString(SwilConvert.ToDecimal(txtLeaveBalance.Text) + SwilConvert.ToDecimal(txtLeaveAllowed.Text)); 
            }

        #endregion User Define Function
        #region Save Related

        /// <summary>
        /// (-)this function is used to save data
        /// </summary>
            public override bool SaveData()
            {
                // FillDataTable must run first so table 0 reflects the controls. The service
                // returns the record id, and dsBase is reloaded with that id's report data for
                // printing.
                try
                {
                    FillDataTable();
                    nUID = ObjwsAttendence.wsSetAttendenceDtl(dsAttendence, (int)DevMode);
                    dsBase = ObjwsAttendence.wsGetEmpAttDtlRpt(nUID);
                    // A returned id of 0 means the save failed: nUID is restored from the id
                    // already in the header row, and false is returned so the form does not treat
                    // the record as saved.
                    if (nUID == 0)
                    {
                        nUID = SwilConvert.ToInt64(dsAttendence.Tables[0].Rows[0]["PKEmpAttnID"]);
                        return false;
                    }
                    else
                        return nUID > 0;
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "frmAttendence_SaveData");
                    return false;
                }
            }
            /// <summary>
            /// (-)this function is used to fill Datatable otherwise not save the data
            /// </summary> 
            public override void FillDataTable()
            {
                // Reuses the existing header row when a record id is known and a row is there;
                // otherwise it clears table 0 and adds one fresh row, so the table always holds
                // exactly one header row.
                try
                {
                    DataRow ObjRow;
                    if (nUID != 0 && dsAttendence.Tables[0].Rows.Count > 0)
                        ObjRow = dsAttendence.Tables[0].Rows[0];
                    else
                    {
                        dsAttendence.Tables[0].Clear();
                        ObjRow = dsAttendence.Tables[0].NewRow();
                        dsAttendence.Tables[0].Rows.Add(ObjRow);
                    }
                    ObjRow["PKEmpAttnID"] = nUID;                   
                    // When no month is selected, employee, month and year are all written as 0.
                    if (cboMonth.SelectedIndex != -1)
                       ObjRow["FKEmpID"] = SwilConvert.ToInt64(cboEmployee.SelectedValue);
                    else
                        ObjRow["FKEmpID"] = 0;
                    if (cboMonth.SelectedIndex != -1)
                        ObjRow["FKMonthID"] = SwilConvert.ToInt64(cboMonth.SelectedValue);
                    else
                        ObjRow["FKMonthID"] = 0;
                    if (cboMonth.SelectedIndex != -1)
                        ObjRow["SalYear"] = SwilConvert.ToInt64(cboYear.SelectedItem);
                    else
                        ObjRow["SalYear"] = 0;

                    // Leave figures are stored as their displayed text, while advance, basic and
                    // CTC are converted to double first.
                    ObjRow["EmpLeaveAllowed"] = this.txtLeaveAllowed.Text;
                    ObjRow["EmpLeaveTaken"] = txtLeaveTaken.Text;
                    ObjRow["EmpLeaveDedu"] = txtLeaveDeducted.Text;
                    ObjRow["EmpLeaveBal"] = txtBalanceLeave.Text;
                    ObjRow["EmpExLeave"] = txtExtraLeave.Text;
                    ObjRow["FKUserID"] = SystemClass.General.gblstrUserID;
                    ObjRow["EmpAdvance"] = SwilConvert.ToDouble(txtTotalAdv.Text);
                    ObjRow["BasicSal"] = SwilConvert.ToDouble(txtBasic.Text);
                    ObjRow["SalCTC"] = SwilConvert.ToDouble(txtCTC.Text);
                    // Remembers the year and month for SetPrevValue on the next ReadData.
                    Values = new long[2] { SwilConvert.ToInt64(cboYear.SelectedValue), SwilConvert.ToInt64(cboMonth.SelectedValue) };
                    // Commits any cell still being edited, so table 1 is current before the
                    // dataset is sent.
                    dgAddSalHead.UpdateData();
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "frmAttendence_FillDataTable");
                }
            }
            /// <summary>
            /// (-)this function is used to valid data otherwise not save the data
            /// </summary>
            public override bool ValidData()
            {
                // Moving focus to the employee combo takes it out of the grid, so the pending cell
                // edit is committed before the checks read the rows.
                try
                {
                    cboEmployee.Focus();
                    dgAddSalHead.UpdateData();
                    // Flag collects every failure instead of returning at the first one, so all
                    // the required-field errors are shown together.
                    int flag = 1;
                    errRemark.Clear();
                  
                    if (SwilConvert.ToInt16(cboEmployee.SelectedValue) <= 0)
                    {
                        errRemark.SetError(cboEmployee, "Select Employee ");
                        flag = 0;
                    }
                    if (SwilConvert.ToInt16(cboMonth.SelectedValue) <= 0)
                    {
                        errRemark.SetError(cboMonth, "Select Month ");
                        flag = 0;
                    }
                    if (SwilConvert.ToInt16(cboYear.SelectedItem) <= 0)
                    {
                        errRemark.SetError(cboYear, "Select Year ");
                        flag = 0;
                    }
                    // The grid checks run in a fixed order: duplicate heads, blank values,
                    // percentage limits, then gross-salary criteria; IsCheckCriteria can remove
                    // rows, so it comes last.
                    if (!IsDuplicateHead())
                    {
                        flag = 0;
                    }
                    if (!IsEmptyGridValue())
                    {
                        flag = 0;
                    }
                    if (!IsValidValue())
                    {
                        flag = 0;
                    }

                    if (!IsCheckCriteria())
                    {
                        flag = 0;
                    }
                         
                        // In add mode, a month id smaller than the value wsGetMaxMonth returns for
                        // this employee and year is rejected.
                        if (DevMode == SystemClass.General.FormMode.AddMode)
                        {
                            long MaxMonth = ObjwsAttendence.wsGetMaxMonth(SwilConvert.ToInt64(cboEmployee.SelectedValue), SwilConvert.ToInt64(cboYear.SelectedItem));
                            if (SwilConvert.ToInt64(cboMonth.SelectedValue) < MaxMonth)
                            {
                                errRemark.SetError(cboMonth, "Select Valid Month ");
                                flag = 0;
                            }
                        }
                        // In edit mode, a year earlier than the one wsGetMonthYear returns is
                        // rejected, or, failing that, a month id smaller than wsGetMaxMonth's
                        // value.
                        if (DevMode == SystemClass.General.FormMode.Edit)
                        {
                            DataSet dsMaxMonth = new DataSet();
                            long MaxMonth = ObjwsAttendence.wsGetMaxMonth(SwilConvert.ToInt64(cboEmployee.SelectedValue), SwilConvert.ToInt64(cboYear.SelectedItem));
                            long MaxMonthYear = ObjwsAttendence.wsGetMonthYear(SwilConvert.ToInt64(cboEmployee.SelectedValue));
                            if (SwilConvert.ToInt64(cboYear.SelectedItem) < MaxMonthYear)
                            {
                                MessageBox.Show("You Have Not Permission");
                                flag = 0;
                            }
                            else if (SwilConvert.ToInt64(cboMonth.SelectedValue) < MaxMonth)
                            {
                                MessageBox.Show("You Have Not Permission");
                                flag = 0;
                            }
                         }
                    if (flag == 0)
                        return false;

                    return true;
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "frmAttendence_ValidData");
                    return false;
                }
            }
        
            /// <summary>
            /// Compares every live row with every other live row by the displayed head name, so the
            /// work grows with the square of the row count. Rows A, B, A fail at i = 0, j = 2, and
            /// the message points at row 2; a head cell holding a single space fails at once.
            /// </summary>
            private Boolean IsDuplicateHead()
            {
                try
                {
                    for (int i = 0; i < dgAddSalHead.RowCount; i++)
                    {
                        if (SwilConvert.ToInt32(dgAddSalHead.Columns["ModeForm"].CellText(i)) != (int)ModeForm.Deleted)
                        {
                            if (dgAddSalHead.Columns["FKSalHeadID"].CellText(i) == " ")
                            {
                                MessageBox.Show("Not a valid Head");
                                return false;
                            }
                            for (int j = 0; j < dgAddSalHead.RowCount; j++)
                            {
                                if (SwilConvert.ToInt32(dgAddSalHead.Columns["ModeForm"].CellText(j)) != (int)ModeForm.Deleted)
                                {
                                    if (i != j)
                                    {
                                        if (dgAddSalHead.Columns["FKSalHeadID"].CellText(j) == dgAddSalHead.Columns["FKSalHeadID"].CellText(i))
                                        {
                                            swilmsggBox.Show("Duplicate Head : '" + dgAddSalHead.Columns["FKSalHeadID"].CellText(j) + "'", "", dgAddSalHead, j);
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    return true;
                }
                catch(Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "frmAttendence_IsDuplicateHead");
                    return false;
                }
            }

            /// <summary>
            /// For each live row with a head, the row is given ModeForm "2" when its formula, value
            /// or type is blank; BeforeColumnEdit then blocks editing such rows. It returns true
            /// unless an exception occurs.
            /// </summary>
            private Boolean IsEmptyGridValue()
            {
                try
                {
                    for (int i = 0; i < dgAddSalHead.RowCount; i++)
                    {
                        if (SwilConvert.ToInt32(dgAddSalHead.Columns["ModeForm"].CellText(i)) != (int)ModeForm.Deleted)
                        {
                            if (dgAddSalHead.Columns["FKSalHeadID"].CellText(i) != " ")
                            {                         
                            if (dgAddSalHead.Columns["SalHeadFormula"].CellText(i) == "" || dgAddSalHead.Columns["SalHeadValue"].CellText(i) == ""
                                   || dgAddSalHead.Columns["SalHeadType"].CellText(i) == "")
                            {
                                dgAddSalHead.Columns["ModeForm"].Value = "2";
                                dgAddSalHead.UpdateData();
                            }
                          }
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "frmAttendence_IsDuplicateHead");
                    return false;
                }
            }

            /// <summary>
            /// Percentage-based heads may not exceed 100: a value of 120 for "% of Basic" or "% of
            /// Gross" stops the save, while exactly 100 passes. Other formulas are not
            /// range-checked.
            /// </summary>
            private Boolean IsValidValue()
            {
                for (int i = 0; i < dgAddSalHead.RowCount; i++)
                {
                    if (SwilConvert.ToInt32(dgAddSalHead.Columns["ModeForm"].CellText(i)) != (int)ModeForm.Deleted)
                    {
                        if (dgAddSalHead.Columns["SalHeadFormula"].CellText(i).ToString() == "% of Basic" && SwilConvert.ToDecimal(dgAddSalHead.Columns["SalHeadValue"].CellText(i)) > 100)
                        {
                            swilmsggBox.Show("Invalid Value For : '" + dgAddSalHead.Columns["FKSalHeadID"].CellText(i) + "'", "", dgAddSalHead, i);
                            return false;
                        }
                        else if (dgAddSalHead.Columns["SalHeadFormula"].CellText(i).ToString() == "% of Gross" && SwilConvert.ToDecimal(dgAddSalHead.Columns["SalHeadValue"].CellText(i)) > 100)
                        {
                            swilmsggBox.Show("Invalid Value For : '" + dgAddSalHead.Columns["FKSalHeadID"].CellText(i) + "'", "", dgAddSalHead, i);
                            return false;
                        }
                    }
                }
                return true;
            }
         
            /// <summary>
            /// For every salary head with CriteriaType 2, each live grid row using that head is
            /// tested against the employee's gross salary, which is fetched with the current leave
            /// deducted. Criteria 0 to 5 require the gross to be &lt;, &gt;, &lt;=, &gt;=, == or !=
            /// CriteriaValue.
            /// </summary>
            private Boolean IsCheckCriteria()
            {
                dgAddSalHead.UpdateData();
                DataSet dsF = new DataSet();
                dsF = ObjSalHead.wsGetSalHead();
                long EmpId = SwilConvert.ToInt64(cboEmployee.SelectedValue);
                long SalYear = SwilConvert.ToInt64(cboYear.SelectedItem);
                long Month = SwilConvert.ToInt64(cboMonth.SelectedValue);
                decimal LeaveDeduc = SwilConvert.ToDecimal(txtLeaveDeducted.Text);
                try
                {
                    // A failing row is hidden, marked Deleted and committed, and the check returns
                    // false at once, so only the first offending row is reported per save attempt.
                    // With criteria 0, value 15000 and gross 18000, 18000 < 15000 is false, so the
                    // row is removed.
                    for (int i = 0; i < dsF.Tables[0].Rows.Count; i++)
                    {
                        for (int j = 0; j < dgAddSalHead.RowCount; j++)
                        {
                            
                            if (SwilConvert.ToInt32(dgAddSalHead.Columns["ModeForm"].CellText(j)) != (int)ModeForm.Deleted)
                            {
                                // The match works on names because ValueTranslate makes CellText
                                // return SalHeadName rather than the stored id.
                                if (dgAddSalHead.Columns["FKSalHeadID"].CellText(j).ToString() == dsF.Tables[0].Rows[i]["SalHeadName"].ToString() && dsF.Tables[0].Rows[i]["CriteriaType"] != System.DBNull.Value && SwilConvert.ToInt16(dsF.Tables[0].Rows[i]["CriteriaType"]) == 2)
                                {
                                    if (SwilConvert.ToInt16(dsF.Tables[0].Rows[i]["Criteria"]) == 0 && !(SwilConvert.ToDecimal(ObjwsAttendence.wsGetGrossSalByEmp(EmpId, Month, SalYear,LeaveDeduc)) < SwilConvert.ToDecimal(dsF.Tables[0].Rows[i]["CriteriaValue"].ToString())))
                                    {
                                        dgAddSalHead.Splits[0].Rows[j].Visible = false;
                                        dgAddSalHead[j, "ModeForm"] = (int)ModeForm.Deleted;
                                        dgAddSalHead.Splits[0].DisplayColumns["ModeForm"].Visible = false;
                                        dgAddSalHead.UpdateData();
                                        swilmsggBox.Show("Invalid Head  According To Criteria Gross Salary <: '" + dsF.Tables[0].Rows[i]["CriteriaValue"] + "'", "", dgAddSalHead, j);
                                        return false;
                                    }
                                    else if (SwilConvert.ToInt16(dsF.Tables[0].Rows[i]["Criteria"]) == 1 && !(SwilConvert.ToDecimal(ObjwsAttendence.wsGetGrossSalByEmp(EmpId, Month, SalYear, LeaveDeduc)) > SwilConvert.ToDecimal(dsF.Tables[0].Rows[i]["CriteriaValue"].ToString())))
                                    {
                                        dgAddSalHead.Splits[0].Rows[j].Visible = false;
                                        dgAddSalHead[j, "ModeForm"] = (int)ModeForm.Deleted;
                                        dgAddSalHead.Splits[0].DisplayColumns["ModeForm"].Visible = false;
                                        dgAddSalHead.UpdateData();
                                        swilmsggBox.Show("Invalid Head  According To Criteria Gross Salary >: '" + dsF.Tables[0].Rows[i]["CriteriaValue"] + "'", "", dgAddSalHead, i);
                                        return false;
                                    }
                                    else if (SwilConvert.ToInt16(dsF.Tables[0].Rows[i]["Criteria"]) == 2 && !(SwilConvert.ToDecimal(ObjwsAttendence.wsGetGrossSalByEmp(EmpId, Month, SalYear, LeaveDeduc)) <= SwilConvert.ToDecimal(dsF.Tables[0].Rows[i]["CriteriaValue"].ToString())))
                                    {
                                        dgAddSalHead.Splits[0].Rows[j].Visible = false;
                                        dgAddSalHead[j, "ModeForm"] = (int)ModeForm.Deleted;
                                        dgAddSalHead.Splits[0].DisplayColumns["ModeForm"].Visible = false;
                                        dgAddSalHead.UpdateData();
                                        swilmsggBox.Show("Invalid Head '" + dgAddSalHead.Columns["FKSalHeadID"].CellText(j) + "' According To Criteria Gross Salary <=: '" + dsF.Tables[0].Rows[i]["CriteriaValue"] + "'", "", dgAddSalHead, j);
                                        return false;
                                    }
                                    else if (SwilConvert.ToInt16(dsF.Tables[0].Rows[i]["Criteria"]) == 3)
                                    {
                                        decimal XGross = SwilConvert.ToDecimal(ObjwsAttendence.wsGetGrossSalByEmp(EmpId, Month, SalYear, LeaveDeduc));

                                        if (!(SwilConvert.ToDecimal(ObjwsAttendence.wsGetGrossSalByEmp(EmpId, Month, SalYear, LeaveDeduc)) >= SwilConvert.ToDecimal(dsF.Tables[0].Rows[i]["CriteriaValue"].ToString())))
                                        {
                                            dgAddSalHead.Splits[0].Rows[j].Visible = false;
                                            dgAddSalHead.Splits[0].DisplayColumns["ModeForm"].Visible = false;
                                            dgAddSalHead[j, "ModeForm"] = (int)ModeForm.Deleted;
                                            dgAddSalHead.UpdateData();
                                            swilmsggBox.Show("Invalid Head '" + dgAddSalHead.Columns["FKSalHeadID"].CellText(j) + "' According To Criteria Gross Salary >=: '" + dsF.Tables[0].Rows[i]["CriteriaValue"] + "'", "", dgAddSalHead, i);
                                            return false;
                                        }
                                    }
                                    else if (SwilConvert.ToInt16(dsF.Tables[0].Rows[i]["Criteria"]) == 4 && !(SwilConvert.ToDecimal(ObjwsAttendence.wsGetGrossSalByEmp(EmpId, Month, SalYear, LeaveDeduc)) == SwilConvert.ToDecimal(dsF.Tables[0].Rows[i]["CriteriaValue"].ToString())))
                                    {
                                        dgAddSalHead.Splits[0].Rows[j].Visible = false;
                                        dgAddSalHead[j, "ModeForm"] = (int)ModeForm.Deleted;
                                        dgAddSalHead.Splits[0].DisplayColumns["ModeForm"].Visible = false;
                                        dgAddSalHead.UpdateData();
                                        swilmsggBox.Show("Invalid Head  According To Criteria Gross Salary ==: '" + dsF.Tables[0].Rows[i]["CriteriaValue"] + "'", "", dgAddSalHead, i);
                                        return false;
                                    }
                                    else if (SwilConvert.ToInt16(dsF.Tables[0].Rows[i]["Criteria"]) == 5 && !(SwilConvert.ToDecimal(ObjwsAttendence.wsGetGrossSalByEmp(EmpId, Month, SalYear, LeaveDeduc)) != SwilConvert.ToDecimal(dsF.Tables[0].Rows[i]["CriteriaValue"].ToString())))
                                    {
                                        dgAddSalHead.Splits[0].Rows[j].Visible = false;
                                        dgAddSalHead[j, "ModeForm"] = (int)ModeForm.Deleted;
                                        dgAddSalHead.Splits[0].DisplayColumns["ModeForm"].Visible = false;
                                        dgAddSalHead.UpdateData();
                                        swilmsggBox.Show("Invalid Head  According To Criteria Gross Salary !=: '" + dsF.Tables[0].Rows[i]["CriteriaValue"] + "'", "", dgAddSalHead, i);
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "frmAttendence_IsDuplicateHead");
                    return false;
                }   
            }

           
            /// <summary>
            /// (-)this function is used to delete data
            /// </summary>
            public override bool DeleteData(object sender, System.EventArgs e)
            {
                // Deletes through the service by record id, month and year; a false result is
                // reported to the user and passed back to the base form.
                bool Result = false;
                try
                {
                    Result = ObjwsAttendence.wsAttendenceDelete(nUID, SwilConvert.ToInt64(cboMonth.SelectedValue), SwilConvert.ToInt64(cboYear.SelectedItem));
                    if (Result == false)
                    {
                        MessageBox.Show("Attendance Detail Cannot Be Deleted ");
                    }
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "frmAttendence_DeleteData");
                    Result = false;
                    return false;
                }
                return Result;
            }
            /// <summary>
            /// (-)this function is used to browse data
            /// </summary>
            public override void BrowseData()
            {
                // Each grdRelation row gives a dataset field, its column caption and its width.
                // This form closes before the list form is shown, and a new frmAttendence is
                // handed to the list.
                DataSet dsFindPRF = new DataSet();
                dsFindPRF = ObjwsAttendence.wsAttendenceGetList();
                string[,] grdRelation = new string[10, 3]{{"Employee","Employee","50"},{"SalYear","Year","20"},{"SalMonthName","Month","50"},
                                                          {"PrevBalLeave","Previous Balance Leave","50"},{"EmpLeaveAllowed","Leave Allowed","50"},
                                                          {"EmpExLeave","Extra Leave","20"},{"EmpLeaveTaken","Leave TAken","50"},
                                                          {"EmpLeaveDedu","Leave Deducted","50"},{"EmpLeaveBal","Leave Balance","50"},
                                                          {"EmpAdvance","Advance","50"}};
                Dravevo.Payroll.frmAttendence ObjFP = new frmAttendence();
                FrmListBase ObjLst = new FrmListBase(dsFindPRF, grdRelation, ObjFP, false, this.TranName, 0, this.nUID);
                ObjLst.IsPrevNextButton = false;
                this.Close();
                ObjLst.Show();
            }

           #endregion Save Related

            /// <summary>
            /// The handler wired to the employee ValueChange event: when the entry whose value is
            /// -1 is chosen, it opens the employee master modally and reloads the list.
            /// </summary>
            private void cboEmployee_ValueChange_1(object sender, EventArgs e)
            {
                try
                {
                    if (cboEmployee.SelectedIndex != -1)
                    {
                        if (cboEmployee.SelectedValue.ToString() == "-1")
                        {
                            Employee_Mas ObjEmp = new Employee_Mas();
                            ObjEmp.ShowDialog();
                            UIGeneral.FillCombo(cboEmployee, "tblEmp_Mas", "PKEmpID", "Employee", true, "Code");
                        }
                    }
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmAttendence_cboEmployee_ValueChange");
                }
            }

          
            /// <summary>
            /// Rows marked with ModeForm "2" cannot be edited in the grid.
            /// </summary>
            private void dgAddSalHead_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
            {
                if (dgAddSalHead.Columns["ModeForm"].Value.ToString() == "2")
                {
                    e.Cancel = true;
                }
            }

            /// <summary>
            /// Ctrl+Z on a row marked "2" restores its ModeForm from PrevModeForm. The checks first
            /// confirm that the dataset and its tables exist and that the current row index falls
            /// within the bound table.
            /// </summary>
            private void dgAddSalHead_KeyUp(object sender, KeyEventArgs e)
            {
                if (e.Control && e.KeyCode == Keys.Z)
                {
                    if (dsAttendence != null && dsAttendence.Tables.Count > 0 && dsAttendence.Tables[dgAddSalHead.DataMember].Rows.Count > dgAddSalHead.Row)
                    {
                        if (dsAttendence.Tables[dgAddSalHead.DataMember].Rows[dgAddSalHead.Row]["ModeForm"].ToString().Trim() == "2")
                        {
                            dsAttendence.Tables[dgAddSalHead.DataMember].Rows[dgAddSalHead.Row]["ModeForm"] = SwilConvert.ToInt64(dsAttendence.Tables[dgAddSalHead.DataMember].Rows[dgAddSalHead.Row]["PrevModeForm"]);
                        }
                    }
                }
            }
            

    }
}
