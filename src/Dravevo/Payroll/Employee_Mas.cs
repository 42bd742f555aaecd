/*
 * Employee master form where employee rows are edited in the grid dgName. The constructors run
 * InitializeComponent, set Tag, then CreateControls, which gets the employee datasets and key
 * column from a wsEmployee object and adds a runtime-built ddBranch lookup. SetFormLoad then
 * attaches one shared date picker to the date columns and fills every dropdown. Edits go through
 * two grid handlers. The before-edit handler blocks DOW for rows that are not married. The
 * after-update handler copies each chosen display text into its code or foreign-key column on the
 * same drEmployeeMas row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Xml.Serialization;

using VelveMex.DataSets;
using VelveMex;

using GeneralClass;
using SystemClass;

namespace Dravevo.Payroll
{
    public partial class Employee_Mas : Dravevo.Base.frmBaseFormView
    {

        #region DataMembers
        /// <summary>
        /// Container whose contents the Dispose override in the designer part releases when
        /// disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion


        #region Constructors

        /// <summary>
        /// Parameterless form that identifies itself through SystemClass.General.Master.Employee.
        /// </summary>
        public Employee_Mas()
            : base()
        {
            // Must run before CreateControls, because CreateControls adds ddBranch to gbBase.
            InitializeComponent();
            Tag = SystemClass.General.Master.Employee;
            CreateControls();
        }

        /// <summary>
        /// Variant that takes its Tag from the caller and also sets FormInfo.
        /// </summary>
        public Employee_Mas(object Tag)
            : base()
        {
            InitializeComponent();
            this.Tag = Tag;
            this.FormInfo = "Dravevo.Payroll.EmployeeMaster";
            CreateControls();
        }

        #endregion


        #region Methods

        #region ControlMethods

        public override void CreateControls()
        {
            // The same service object provides the bound dataset, the list dataset and
            // UniqueColumn. Each is stored both in the base-form field and in this form's typed
            // field, so both names refer to the same objects.
            objwsBase = new wsTrekkerWinServices.wsEmployee();
            dsBase = dsEmployee = ((wsTrekkerWinServices.wsEmployee)objwsBase).dsEmployee;
            dsBaseList = dsEmployeesList = ((wsTrekkerWinServices.wsEmployee)objwsBase).dsEmployeesList;
            UniqueColumn = ((wsTrekkerWinServices.wsEmployee)objwsBase).UniqueColumn;

            // ddBranch is created here, not in the designer code, so it exists only after this
            // call. BindDropDown and SetDropDown both depend on it.
            ddBranch = new Custom_Controls.ddBranch();

            gbBase.Controls.Add(ddBranch);
        }

        public override void SetFormLoad()
        {
            // The base load runs first, so dgName has its columns before the date and dropdown
            // setup below looks them up by name.
            base.SetFormLoad();
            SetDateFormat();
            SetDropDown();
        }

        private void SetDateFormat()
        {
            // One picker instance serves as the editor for all three date columns, so any format
            // change on dtpDOBJW affects DOB, DOW and DOJ together.
            dgName.Columns["DOB"].Editor = this.dtpDOBJW;
            dgName.Columns["DOW"].Editor = this.dtpDOBJW;
            dgName.Columns["DOJ"].Editor = this.dtpDOBJW;
            
            // Grid display uses the global date format, while the picker itself uses its own
            // dd/MM/yyyy custom format.
            dgName.Columns["DOB"].NumberFormat = SystemClass.General.gblstrDateFormat;
            dgName.Columns["DOW"].NumberFormat = SystemClass.General.gblstrDateFormat;
            dgName.Columns["DOJ"].NumberFormat = SystemClass.General.gblstrDateFormat;

            // Setting Column.Value writes to the current row, so this clears the three dates in
            // whichever row is current at load.
            this.dgName.Columns["DOB"].Value = null;
            this.dgName.Columns["DOW"].Value = null;
            this.dgName.Columns["DOJ"].Value = null;
        }

        private void SetDropDown()
        {
            // Columns are bound to their dropdowns first, and the dropdown contents are filled
            // afterwards. SetProperties runs last, once all columns are configured.
            BindDropDown();
            PaymentModeSetDropDown();
            PrefixSetDropDown();
            GenderSetDropDown();
            MaritalStatusSetDropDown();
            StatusSetDropDown();
            BankSetDropDown();
            DepartmentDropDown();
            DesignationDropDown();
            LocalityDropDown();
            QualificationDropDown();
            StationDropDown();
            ddBranch.SetDropDown();
            SetProperties();
        }
 
        private void BindDropDown()
        {
            dgName.SetDropDown(this.ddStation, "Station");
            dgName.SetDropDown(this.ddLocality, "Locality");
            dgName.SetDropDown(this.ddBank, "Bank");
            dgName.SetDropDown(this.ddDepartment, "Department");
            dgName.SetDropDown(this.ddDesignation, "Designation");
            dgName.SetDropDown(this.ddQualification, "Qualification");
            // The Branch binding happens only when the grid actually has a Branch column.
            // ddBranch.SetDropDown in SetDropDown runs regardless.
            if (dgName.ContainsColumn("Branch"))
            {
                dgName.SetDropDown(this.ddBranch, "Branch");         
            }
         }

        private void SetProperties()
        {
            // DataWidth caps how many characters can be typed into each column, for example at
            // most 6 for Pincode.
            dgName.Columns["Pincode"].DataWidth = 6;
            dgName.Columns["Phone1"].DataWidth = 20;
            dgName.Columns["Phone2"].DataWidth = 20;
            dgName.Columns["Fax"].DataWidth = 20;
        }

        private void PaymentModeSetDropDown()
        {
            // Builds a one-column in-memory table as the fixed choice list. Because DisplayMember
            // and ValueMember name the same column, the grid stores the shown text itself, such as
            // "Cash".
            VelveMex.BrironexDataSet dsDropDownValues = new VelveMex.BrironexDataSet();
            VelveMex.BrironexDataTable dtDropDownValues = new VelveMex.BrironexDataTable();
            dtDropDownValues.TableName = "Payment_Mode";
            dtDropDownValues.Columns.Add("PaymentMode");

            System.Data.DataRow drNew = dtDropDownValues.NewRow();
            // The single-space first row gives the user a way to pick no payment mode. LimitToList
            // otherwise allows only listed values.
            drNew["PaymentMode"]=" ";
            dtDropDownValues.Rows.Add(drNew);

            drNew = dtDropDownValues.NewRow();
            drNew["PaymentMode"] = "Cash";
            dtDropDownValues.Rows.Add(drNew);

            drNew = dtDropDownValues.NewRow();
            drNew["PaymentMode"] = "Credit";
            dtDropDownValues.Rows.Add(drNew);

            dsDropDownValues.Tables.Add(dtDropDownValues);

            ddPaymentMode.DataSource = dsDropDownValues.Tables[0];

            ddPaymentMode.ColumnCaptionHeight = -1;
            ddPaymentMode.DisplayMember = "PaymentMode";
            ddPaymentMode.ValueMember = "PaymentMode";
        }

        private void PrefixSetDropDown()
        {
            // Fixed three-item list built the same way as the payment-mode list, but without a
            // blank entry.
            VelveMex.BrironexDataSet dsDropDownValues = new VelveMex.BrironexDataSet();
            VelveMex.BrironexDataTable dtDropDownValues = new VelveMex.BrironexDataTable();
            dtDropDownValues.TableName = "Prefix";
            dtDropDownValues.Columns.Add("Prefix");

            System.Data.DataRow drNew = dtDropDownValues.NewRow();
            drNew["Prefix"] = "Mr.";
            dtDropDownValues.Rows.Add(drNew);

            drNew = dtDropDownValues.NewRow();
            drNew["Prefix"] = "Mrs.";
            dtDropDownValues.Rows.Add(drNew);

            drNew = dtDropDownValues.NewRow();
            drNew["Prefix"] = "Miss";
            dtDropDownValues.Rows.Add(drNew);

            dsDropDownValues.Tables.Add(dtDropDownValues);

            ddPrefix.DataSource = dsDropDownValues.Tables[0];

            ddPrefix.ColumnCaptionHeight = -1;
            ddPrefix.DisplayMember = "Prefix";
            ddPrefix.ValueMember = "Prefix";
        }

        private void GenderSetDropDown()
        {
            // The grid stores "Male" or "Female" in EmpGender. dgName_AfterColumnUpdate then
            // derives the one-letter Gender code from that text.
            VelveMex.BrironexDataSet dsDropDownValues = new VelveMex.BrironexDataSet();
            VelveMex.BrironexDataTable dtDropDownValues = new VelveMex.BrironexDataTable();
            dtDropDownValues.TableName = "Gender";
            dtDropDownValues.Columns.Add("Gender");

            System.Data.DataRow drNew = dtDropDownValues.NewRow();
            drNew["Gender"] = "Male";
            dtDropDownValues.Rows.Add(drNew);

            drNew = dtDropDownValues.NewRow();
            drNew["Gender"] = "Female";
            dtDropDownValues.Rows.Add(drNew);

            dsDropDownValues.Tables.Add(dtDropDownValues);

            ddGender.DataSource = dsDropDownValues.Tables[0];

            ddGender.ColumnCaptionHeight = -1;
            ddGender.DisplayMember = "Gender";
            ddGender.ValueMember = "Gender";
        }

        private void MaritalStatusSetDropDown()
        {
            // The stored text drives dgName_BeforeColumnEdit and dgName_AfterColumnUpdate, which
            // compare it to "Single" and "".
            VelveMex.BrironexDataSet dsDropDownValues = new VelveMex.BrironexDataSet();
            VelveMex.BrironexDataTable dtDropDownValues = new VelveMex.BrironexDataTable();
            dtDropDownValues.TableName = "MaritalStatus";
            dtDropDownValues.Columns.Add("MaritalStatus");

            System.Data.DataRow drNew = dtDropDownValues.NewRow();
            drNew["MaritalStatus"] = "Married";
            dtDropDownValues.Rows.Add(drNew);

            drNew = dtDropDownValues.NewRow();
            drNew["MaritalStatus"] = "Single";
            dtDropDownValues.Rows.Add(drNew);

            dsDropDownValues.Tables.Add(dtDropDownValues);

            ddMaritalStatus.DataSource = dsDropDownValues.Tables[0];

            ddMaritalStatus.ColumnCaptionHeight = -1;
            ddMaritalStatus.DisplayMember = "MaritalStatus";
            ddMaritalStatus.ValueMember = "MaritalStatus";
        }

        private void StatusSetDropDown()
        {
            // "In Service" is the only value that dgName_AfterColumnUpdate maps to status "A". Any
            // other text maps to "R".
            VelveMex.BrironexDataSet dsDropDownValues = new VelveMex.BrironexDataSet();
            VelveMex.BrironexDataTable dtDropDownValues = new VelveMex.BrironexDataTable();
            dtDropDownValues.TableName = "Status";
            dtDropDownValues.Columns.Add("Status");

            System.Data.DataRow drNew = dtDropDownValues.NewRow();
            drNew["Status"] = "In Service";
            dtDropDownValues.Rows.Add(drNew);

            drNew = dtDropDownValues.NewRow();
            drNew["Status"] = "Resigned";
            dtDropDownValues.Rows.Add(drNew);

            dsDropDownValues.Tables.Add(dtDropDownValues);

            ddStatus.DataSource = dsDropDownValues.Tables[0];

            ddStatus.ColumnCaptionHeight = -1;
            ddStatus.DisplayMember = "Status";
            ddStatus.ValueMember = "Status";
        }

        private void BankSetDropDown()
        {
            // The custom lookup controls fill themselves through their own SetDropDown.
            ddBank.SetDropDown();
        }

        private void DepartmentDropDown()
        {
            ddDepartment.SetDropDown();
        }

        private void DesignationDropDown()
        {
            ddDesignation.SetDropDown();
        }
               
        private void LocalityDropDown()
        {
            ddLocality.SetDropDown();
        }

        private void QualificationDropDown()
        {
            ddQualification.SetDropDown();
        }

        private void StationDropDown()
        {
            ddStation.SetDropDown();
        }
      
        #endregion

        #region GridEvents

        private void dgName_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            drEmployeeMas drEmployee;
            // Reads the typed row behind the grid's current row, the one being edited.
            drEmployee = (drEmployeeMas)((DataRowView)dgName[dgName.Row]).Row;

            if (e.Column.DataColumn.DataField == "DOW")
            {
                // An empty or "Single" marital status cancels the DOW edit. Together with the
                // clearing of DOW in dgName_AfterColumnUpdate, this keeps DOW filled only for
                // other statuses.
                if (drEmployee.MaritalStatus == "" || drEmployee.MaritalStatus == "Single")
                {
                    e.Cancel = true;
                }
            }
        }

        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            drEmployeeMas drEmployee;
            // Each branch below updates a hidden code or foreign-key column that matches the
            // visible column just changed.
            drEmployee = (drEmployeeMas)((DataRowView)dgName[dgName.Row]).Row;
 
            if (e.Column.DataColumn.DataField == "MaritalStatus")
            {
                // For example, changing "Married" to "Single" sets DOW to DBNull and Married to
                // 'S'. Any non-empty status other than "Single" gives 'M'.
                if (drEmployee.MaritalStatus == "" || drEmployee.MaritalStatus == "Single")
                {
                    drEmployee.DOW = DBNull.Value;
                    drEmployee.Married = 'S';
                }
                else
                {
                    drEmployee.Married = 'M';
                }

            }
            else if (e.Column.DataColumn.DataField == "EmpGender")
            {
                // Any value other than "Male", including an empty one, yields 'F'.
                if (drEmployee.EmpGender == "Male")
                {
                    drEmployee.Gender = 'M';
                }
                else
                {
                    drEmployee.Gender = 'F';
                }
            }
            else if (e.Column.DataColumn.DataField == "Station")
            {
                // The foreign key comes from the PKID column of the first table in the dropdown's
                // data source, at the dropdown's current row. It therefore depends on
                // ddStation.Row still pointing at the row just picked. A blank selection sets the
                // key to 0.
                if (SwilConvert.ToString(dgName.Columns["Station"].Value) != "")
                {
                    drEmployee.FKStationID = SwilConvert.ToInt64(((DataSet)ddStation.DataSource).Tables[0].Rows[ddStation.Row]["PKID"]);
                }
                else
                {
                    drEmployee.FKStationID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "Locality")
            {
                if (SwilConvert.ToString(dgName.Columns["Locality"].Value) != "")
                {
                    drEmployee.FKLocalityID = SwilConvert.ToInt64(((DataSet)ddLocality.DataSource).Tables[0].Rows[ddLocality.Row]["PKID"]);
                }
                else
                {
                    drEmployee.FKLocalityID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "Bank")
            {
                if (SwilConvert.ToString(dgName.Columns["Bank"].Value) != "")
                {
                    drEmployee.FKBankID = SwilConvert.ToInt64(((DataSet)ddBank.DataSource).Tables[0].Rows[ddBank.Row]["PKID"]);
                }
                else
                {
                    drEmployee.FKBankID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "EmpStatus")
            {
                // For example, "Resigned" or an empty value gives "R"; only "In Service" gives
                // "A".
                if (drEmployee.EmpStatus == "In Service")
                {
                    drEmployee.Status = "A";
                }
                else
                {
                    drEmployee.Status = "R";
                }
            }
            else if (e.Column.DataColumn.DataField == "Designation")
            {
                if (SwilConvert.ToString(dgName.Columns["Designation"].Value) != "")
                {
                    drEmployee.FKDesgID = SwilConvert.ToInt64(((DataSet)ddDesignation.DataSource).Tables[0].Rows[ddDesignation.Row]["PKID"]);
                }
                else
                {
                    drEmployee.FKDesgID = 0;
                }
             }
            else if (e.Column.DataColumn.DataField == "Department")
            {
                if (SwilConvert.ToString(dgName.Columns["Department"].Value) != "")
                {
                    drEmployee.FKDeptID = SwilConvert.ToInt64(((DataSet)ddDepartment.DataSource).Tables[0].Rows[ddDepartment.Row]["PKID"]);
                }
                else
                {
                    drEmployee.FKDeptID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "Qualification")
            {
                if (SwilConvert.ToString(dgName.Columns["Qualification"].Value) != "")
                {
                    drEmployee.FKQualificationID = SwilConvert.ToInt64(((DataSet)ddQualification.DataSource).Tables[0].Rows[ddQualification.Row]["PKID"]);
                }
                else
                {
                    drEmployee.FKQualificationID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "Branch")
            {
                // Same lookup pattern as Station. It is reached only when the grid has a Branch
                // column, since only then is ddBranch bound to it.
                if (SwilConvert.ToString(dgName.Columns["Branch"].Value) != "")
                {
                    drEmployee.FKBranchID = SwilConvert.ToInt64(((DataSet)ddBranch.DataSource).Tables[0].Rows[ddBranch.Row]["PKID"]);
                }
                else
                {
                    drEmployee.FKBranchID = 0;
                }
            }
      }

        #endregion

        #endregion

    }
}
