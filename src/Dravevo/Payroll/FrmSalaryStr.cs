/*
 * A Windows form for editing salary structures, where each grid row links an employee to a
 * cost-to-company figure and a basic salary. Both constructors build the designer layout first,
 * then call CreateControls. CreateControls gets the list and record datasets from the wsSalStur
 * service and attaches the grid event handlers. SetFormLoad then binds the employee dropdown to
 * the Employee column. When a cell is edited, the typed employee text is resolved against the
 * dropdown's table, and a changed CTC recomputes the basic salary.
 */
namespace Dravevo.Payroll
{
    using C1.Win.C1TrueDBGrid;
    using GeneralClass;
    using ZenroLor;
    using VelveMex.DataSets;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Dravevo.Base;
    using Dravevo.Custom_Controls;
    using wsTrekkerWinServices;

    public class frmSalaryStr : frmBaseFormView
    {
        /// <summary>
        /// The configured basic-salary percentage, turned into a fraction once when the form is
        /// built; for example, 40 becomes 0.40.
        /// </summary>
        private decimal Basic = (SystemClass.General.gbldecimalCalcPerBasicSalary / ((decimal)100));
        private IContainer components;
        private ddEmployee ddEmp;
        public dsSalStructure dsSalStructure;
        public dsSalStructure dsSalStructureList;

        public frmSalaryStr()
        {
            this.InitializeComponent();
            // The default constructor sets the payroll menu entry as its Tag, while the other
            // constructor takes its Tag from the caller and also sets FormInfo.
            base.Tag = SystemClass.General.PayrollMenu.SalaryStructure;
            this.CreateControls();
        }

        public frmSalaryStr(object Tag)
        {
            this.InitializeComponent();
            base.Tag = Tag;
            base.FormInfo = "Dravevo.Payroll.SalaryStur";
            this.CreateControls();
        }

        private void dgName_AfterColumnUpdate(ColEventArgs e)
        {
            DataRow[] rowArray = null;
            drSalStructureMas row = (drSalStructureMas)((DataRowView)this.dgName[this.dgName.Row]).Row;
            if (e.Column.DataColumn.DataField == "Employee")
            {
                string str = GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value);
                if (GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value) != string.Empty)
                {
                    // Finds the employee whose name or code matches the typed text. Single quotes
                    // are doubled so an apostrophe cannot break the filter expression, and when
                    // several rows match, the first one is used.
                    rowArray = ((DataSet)this.ddEmp.DataSource).Tables[0].Select("EmpName ='" + str.Replace("'", "''") + "' OR Code  ='" + str.Replace("'", "''") + "'");
                    if (rowArray.Length > 0)
                    {
                        row.FKEmpID = GeneralClass.SwilConvert.ToInt64(rowArray[0]["PKID"]);
                        row.Employee = GeneralClass.SwilConvert.ToString(rowArray[0]["EmpName"]);
                    }
                    else if (str != "--New--")
                    {
                        // The text matched no employee and is not the "--New--" entry, so the
                        // warning is shown before the cell is reset.
                        SystemClass.GlobalError.Show("NtValEmp", "Warning", MessageBoxButtons.OK);
                        // The name is cleared and FKEmpID is reset to 0.
                        row.Employee = "";
                        row.FKEmpID = 0L;
                    }
                }
                else
                {
                    // An empty cell removes the employee link.
                    row.FKEmpID = 0L;
                }
            }
            else if (e.Column.DataColumn.DataField == "SalCTC")
            {
                // For example, with a CTC of 50000 and a fraction of 0.40, SalBasic becomes 20000.
                row.SalBasic = GeneralClass.SwilConvert.ToDecimal((decimal)(GeneralClass.SwilConvert.ToDecimal(row.SalCTC) * this.Basic));
            }
        }

        private void dgName_BeforeColumnEdit(object sender, BeforeColEditEventArgs e)
        {
            drSalStructureMas row = (drSalStructureMas)((DataRowView)this.dgName[this.dgName.Row]).Row;
            // A row that already has a PKID greater than zero keeps its employee, so editing that
            // cell is cancelled.
            if ((e.Column.DataColumn.DataField == "Employee") && (row.PKID > 0L))
            {
                e.Cancel = true;
            }
        }

        private void dgName_ButtonClick(object sender, ColEventArgs e)
        {
            // Stops here when the grid's current row has no matching row in the Transaction table,
            // such as a new blank row.
            if (this.dsSalStructureList.Transaction.Rows.Count > this.dgName.Row)
            {
                drSalStructureMas row = (drSalStructureMas)((DataRowView)this.dgName[this.dgName.Row]).Row;
                // The popup is given the row's position in the Transaction table, not the grid row
                // number.
                int num = this.dsSalStructureList.Transaction.Rows.IndexOf(((DataRowView)this.dgName[this.dgName.Row]).Row);
                if (e.Column.DataColumn.DataField == "SalaryHead")
                {
                    if ((this.dgName.RowCount - 1) >= num)
                    {
                        new SalaryHeadPopUp(num, this).ShowDialog();
                        row.PKID = row.PKID;
                    }
                }
            }
        }

        public override void CreateControls()
        {
            this.objwsBase = new wsTrekkerWinServices.wsSalStur();
            // The base form works through dsBaseList and dsBase, so these must point at the
            // service's datasets before the form is used.
            base.dsBaseList = this.dsSalStructureList = ((wsSalStur) this.objwsBase).dsSalStructureList;
            base.dsBase = this.dsSalStructure = ((wsSalStur) this.objwsBase).dsSalStructure;
            base.UniqueColumn = ((wsSalStur) this.objwsBase).UniqueColumn;
            this.dgName.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgName_BeforeColumnEdit);
            this.dgName.ButtonClick += new ColEventHandler(this.dgName_ButtonClick);
            this.ddEmp = new ddEmployee();
            this.ddEmp.IsServiced = true;
            this.ddEmp.DropdownWidth = DropdownWidthEnum.Column;
            this.ddEmp.IsNewRequired = false;
            this.gbBase.Controls.Add(this.ddEmp);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmSalaryStr));
            Style style = new Style();
            Style style2 = new Style();
            Style style3 = new Style();
            Style style4 = new Style();
            Style style5 = new Style();
            Style style6 = new Style();
            Style style7 = new Style();
            Style style8 = new Style();
            this.slBase.SetAutoResize(this, true);
            base.AutoScaleDimensions = new System.Drawing.SizeF(9f, 16f);
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(0x266, 650);
            base.Name = "frmSalaryStr";
            base.Tag = "1002";
            this.Text = "Salary Structure";
            base.Controls.SetChildIndex(this.rbnBase, 0);
            base.Controls.SetChildIndex(this.gbBase, 0);
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // Binds the dropdown to the Employee column; AfterColumnUpdate later reads the
            // dropdown's DataSource to resolve names.
            this.dgName.SetDropDown(this.ddEmp, "Employee");
            this.ddEmp.SetDropDown();
        }
    }
}
