/*
 * Maintains advance entries in an editable grid, each row linked to an employee. CreateControls
 * takes the list and edit datasets and the unique column from a wsAdvanceEntry service object,
 * then builds a date picker and an employee dropdown. SetFormLoad attaches those two controls to
 * the grid's AdvDt and Employee columns and hooks the after-column-update handler, so it needs
 * CreateControls to have run first. When an Employee cell changes, the handler looks up the typed
 * text in the dropdown's table and writes the matching employee ID and name back to the current
 * row.
 */
using GeneralClass;
using ZenroLor;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using VelveMex.DataSets;
using SystemClass;
using wsTrekkerWinServices;
namespace Dravevo.Payroll {
    public partial class AdvanceEntry : Dravevo.Base.frmBaseFormView {
        public AdvanceEntry() {
            InitializeComponent();
            CreateControls();
        }
        /// <summary>
        /// Only this constructor sets FormInfo, and it does so before CreateControls runs; the
        /// parameterless constructor leaves FormInfo unset.
        /// </summary>
        public AdvanceEntry(Object Tag) {
            InitializeComponent();
            this.Tag = Tag;
            FormInfo = "Dravevo.Payroll.frmAdvanceEntry";
            CreateControls();
        }
        public override void CreateControls() {
            objwsBase = new wsAdvanceEntry();
            // The service object's list dataset goes into the base field dsBaseList, so the
            // inherited form code works on the same dataset.
            dsBaseList = dsAdvEntryList = ((wsAdvanceEntry)objwsBase).dsAdvEntryList;
            dsBase = dsAdvEntry = ((wsAdvanceEntry)objwsBase).dsAdvEntry;
            UniqueColumn = ((wsMaster)(wsAdvanceEntry)objwsBase).UniqueColumn;

            // Date Picker column
            dtpDate = new BrironexDateTimePicker();

            //emp dropdown

            ddEmployee = new Custom_Controls.ddEmployee();
            ddEmployee.IsNewRequired = false;
            ddEmployee.IsServiced = true;
            gbBase.Controls.Add(ddEmployee);
        }
        public override void SetFormLoad() {
            base.SetFormLoad();
            // Set Column Editor
            dgName.Columns["AdvDt"].Editor = dtpDate;
            dgName.Columns["AdvDt"].NumberFormat = SystemClass.General.gblstrDateFormat;

            //Emp Drop down column 
            dgName.SetDropDown(ddEmployee, "Employee");
            // The handler is attached on every SetFormLoad call.
            dgName.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgName_AfterColumnUpdate);

            //Popullate the Emp dropdown

            ddEmployee.SetDropDown();
        }

        void dgName_AfterColumnUpdate(ColEventArgs e) {
            DataRow[] drRows = null;
            drAdvEntry drcur = (drAdvEntry)((DataRowView)dgName[dgName.Row]).Row;
            if (e.Column.DataColumn.DataField == "Employee") {
                String sEmpName = SwilConvert.ToString(e.Column.DataColumn.Value);
                if (SwilConvert.ToString(e.Column.DataColumn.Value) != string.Empty) {
                    // The filter matches the text against either EmpName or Code. Single quotes
                    // are doubled so the text stays a valid filter literal; for example, D'Souza
                    // becomes 'D''Souza'.
                    drRows = ((DataSet)ddEmployee.DataSource).Tables[0].Select("EmpName ='" + sEmpName.Replace("'", "''") + "' OR Code  ='" + sEmpName.Replace("'", "''") + "'");
                    if (drRows.Length > 0) {
                        // When several rows match, the first one wins. The cell is rewritten to
                        // the canonical EmpName, even when the user typed a code.
                        drcur.FKEmpID = SwilConvert.ToInt64(drRows[0]["PKID"]);
                        drcur.Employee = SwilConvert.ToString(drRows[0]["EmpName"]);
                    } else {
                        // The text "--New--" is left as it is, and FKEmpID is not changed.
                        if (sEmpName != "--New--") {
                            GlobalError.Show("NtValEmp", "Warning", MessageBoxButtons.OK);
                            // After the warning the name is cleared and FKEmpID is reset to 0.
                            drcur.Employee = "";
                            drcur.FKEmpID = 0;
                        }
                    }
                } else {
                    // An empty cell clears only FKEmpID.
                    drcur.FKEmpID = 0;
                }
            }
        }


    }
}
