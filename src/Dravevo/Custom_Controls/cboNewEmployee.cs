/*
 * An employee combo box that can also list guest users. SetWS connects it to the employee service,
 * with EmpName shown and PKID as the value. SetDropDown reloads employees for the IsServiced flag
 * and builds the list through GetddList, or fills the combo from tblGuestUser_Mas when IsEmp is
 * false. OnLeave matches the typed text to an employee by name or code and selects that PKID, or
 * it warns and clears the entry when CheckTextValidation is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1List;
using wsTrekkerWinServices;
namespace Dravevo.Custom_Controls
{
    public class cboNewEmployee : BrironexComboBox
    {
        #region Declaration
        private wsEmployee objwsEmployee;
        /// <summary>
        /// Passed to wsEmployeeGetList on every SetDropDown call, so set it before the list is
        /// opened.
        /// </summary>
        public bool IsServiced;
        /// <summary>
        /// True by default; false makes SetDropDown list guest users instead of employees.
        /// </summary>
        public bool IsEmp = true;
        public bool IsAll;
        #endregion
        #region Constructor
        public cboNewEmployee()
        {
            InitializeComponent();
            SetWS();
        }
        public cboNewEmployee(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWS();
        }
        public cboNewEmployee(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop, object Tag)
        {
            InitializeComponent();
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop, Tag);
            SetWS();
        }
        #endregion
        #region
        /// <summary>
        /// Method to Set the dropdown List 
        /// </summary>
        private void SetWS()
        {
            // Typed text is not limited to list items; OnLeave does its own matching against
            // dtList.
            this.LimitToList = false;
            FormTag = 164;
            base.FormInfo = "Dravevo.Payroll.EmployeeMaster";
            objwsEmployee = new wsEmployee();
            objwsBase = objwsEmployee;
            dtList = objwsEmployee.dsEmployeesList.Employee_Mas;
            UniqueColumn = objwsEmployee.UniqueColumn;
            DisplayMem = "EmpName";
            ValueMem = "PKID";
        }
        public override void SetDropDown(string Prefix, int RecordCount)
        {
            if (IsEmp)
            {
                objwsEmployee.wsEmployeeGetList(IsServiced);
                dtList = objwsEmployee.dsEmployeesList.Tables[0];
                // EmpName is moved to position 1, right after whatever column the service returns
                // first.
                dtList.Columns["EmpName"].SetOrdinal(1);
                base.GetddList();
                // The caption is set after GetddList, which binds the list whose display column is
                // looked up here.
                this.Splits[0].DisplayColumns[this.DisplayMember].DataColumn.Caption = "Employee Name";
            }
            else
            {
                // With dtList null, OnLeave skips its lookup, so guest user text is never checked
                // against employee rows.
                dtList = null;
                UIGeneral.FillCombo(this, "tblGuestUser_Mas", "PKGuestUserID", "GuestUser", true);
            }
        }
        #endregion

        protected override void OnLeave(EventArgs e)
        {
            string strText = this.Text;
            DataRow[] row = null;
            string strsort = "";
            // Matching runs only for non-blank text and a loaded, non-empty list; otherwise
            // leaving goes straight to the base handler.
            if (strText.Trim().Length != 0 && dtList != null && dtList.Rows.Count > 0 && dtList.Columns.Count != 0)
            {
                // Single quotes are doubled so a name containing an apostrophe does not break the
                // Select expression; a row matches on either EmpName or Code.
                row = dtList.Select("EmpName ='" + (strText.Replace("'", "''")) + "' OR Code  ='" + (strText.Replace("'", "''")) + "'");
                // When several rows match, an exact name match wins over a code match; text "101"
                // that is one employee's code and another's name keeps only the name row.
                if (row.Length > 1)
                {
                    row = dtList.Select("EmpName ='" + (strText.Replace("'", "''")) + "'");
                    if (row.Length > 0)
                    {
                        strsort = "EmpName";

                    }
                    else
                    {
                        row = dtList.Select("Code  ='" + (strText.Replace("'", "''")) + "'");
                        if (row.Length > 0)
                        {
                            strsort = "Code";
                        }
                    }
                }

                if (row.Length > 0)
                {
                    // Sorting happens only when several rows still match on one column; the first
                    // row's PKID is then selected.
                    if (row.Length > 1 && strsort.Trim().Length > 0)
                    {
                        this.Sort(strsort, SortDirEnum.Ascending);
                    }
                    this.SelectedValue = GeneralClass.SwilConvert.ToInt64(row[0]["PKID"]);
                }
                else if (CheckTextValidation)
                {
                    // Focus and SelectAll keep the rejected text highlighted so it can be retyped.
                    this.Focus();
                    this.SelectAll();
                    // "--New--" keeps its text and gives no warning; any other unmatched text is
                    // warned about and cleared.
                    if (strText != "--New--")
                    {
                        SystemClass.GlobalError.Show("NtValEmp", "Warning", MessageBoxButtons.OK);
                        this.SelectedValue = System.DBNull.Value;
                        this.Text = "";
                    }

                }
            }
            // The base handler runs last, after the selection has been settled.
            base.OnLeave(e);
        }
            #region Component Designer generated code
            private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
