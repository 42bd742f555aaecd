/*
 * Sets up a screen for editing an employee's salary structure on top of a shared base form. The
 * constructor lays out the fields, SetFormLoad binds them to the current Transaction row, and
 * leaving the CTC box derives the Basic amount. CreateControls points the base form's service
 * object, dataset and binding source at the salary-structure service, so later bindings read and
 * write dsSalaryStur.Transaction. A child salary-head control shares that dataset through its
 * Salehead table.
 */
using System;
using System.Windows.Forms;

using Dravevo.Base;
using Dravevo.Custom_Controls;
using VelveMex.DataSets;
using GeneralClass;
using ZenroLor;
using wsTrekkerWinServices;
using Dravevo.User_Controls;

namespace Dravevo.Payroll
{
    public partial class SalaryStur : frmBaseFormView
    {
        wsSalStur objSalarystur = new wsSalStur();
        /// <summary>
        /// Fraction of CTC taken as Basic, read once from a global percentage when the form is
        /// created; a setting of 40 gives 0.40.
        /// </summary>
        decimal Basic = SystemClass.General.gbldecimalCalcPerBasicSalary / 100;

        /// <summary>
        /// InitializeComponent must run before CreateControls, which adds the runtime controls to
        /// gbBase and wires the events.
        /// </summary>
        public SalaryStur(object Tag, long nUID)
        {
            InitializeComponent();
            base.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }

        public override void CreateControls()
        {
            objwsBase = new wsSalStur();

            // dsBase and dsSalaryStur refer to the same dataset object, so base-form operations
            // and this form's bindings act on the same tables.
            dsBase = dsSalaryStur = ((wsSalStur)objwsBase).dsSalStructure;

            UniqueColumn = ((wsSalStur)objwsBase).UniqueColumn;
            
            ((BindingSource)bsBase).DataSource = dsSalaryStur.Transaction;
            
            components = new System.ComponentModel.Container();

            // Index 0 brings gbBase to the front of the form's z-order before the field controls
            // are added to it.
            base.Controls.SetChildIndex(gbBase, 0);

            lblEmpNameMan = new BrironexLabel(components, 44, 30, "lblEmpNameMan", true);
            lblEmpName = new BrironexLabel(components, 54, 35, 90, 16, "Employee", "lblEmpName");
            cboEmpName = new cboNewEmployee(164, 29, 220, 22, "cboEmpName", 1, true);
            cboEmpName.IsServiced = true;
            cboEmpName.DropDownWidth = 220;

            lblCTC = new BrironexLabel(components, 54, 63, 43, 16, "CTC", "lblCTC");
            txtCTC = new BrironexTextBox(164, 60, 220, 22, "txtCTC", 2, true, true, SystemClass.General.gblintAmountRoundOfFactor, true);

            lblBasicMan = new BrironexLabel(components, 44, 93, "lblBasicMan", true);
            lblBasic = new BrironexLabel(components, 54, 96, 64, 16, "Basic", "lblBasic");
            txtBasic = new BrironexTextBox(164, 90, 220, 24, "txtBasic", 3, true, true, SystemClass.General.gblintAmountRoundOfFactor, true);

            // The salary-head control gets the same dataset and the Salehead table name, so its
            // rows sit beside the Transaction row bound in SetFormLoad.
            ucSalHead = new ucSalaryHead(2, 20, dsSalaryStur, dsSalaryStur.Salehead.TableName, "SalaryStur", false);

            gbSalHead = new BrironexGroupBox(components, 2, 120, 490, 275, "Salary Head Detail", "gbSalHead", 4, false);
            gbSalHead.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Top) | AnchorStyles.Left) | AnchorStyles.Right;

            // Filling the group box, which is anchored on all four sides, lets the salary-head
            // control resize with the form.
            ucSalHead.Dock = DockStyle.Fill;

            ddSalHeadName = new ddSalHead();

            ddFormula = new SwilDropDown();
            
            gbBase.Controls.Add(lblEmpNameMan);
            gbBase.Controls.Add(lblEmpName);
            gbBase.Controls.Add(cboEmpName);
            gbBase.Controls.Add(lblCTC);
            gbBase.Controls.Add(txtCTC);
            gbBase.Controls.Add(lblBasicMan);
            gbBase.Controls.Add(lblBasic);
            gbBase.Controls.Add(txtBasic);
            
            gbBase.Controls.Add(gbSalHead);
            
            gbSalHead.Controls.Add(ucSalHead);
            gbSalHead.Controls.Add(ddSalHeadName);
            gbSalHead.Controls.Add(ddFormula);

            // Basic is recalculated only when focus leaves the CTC box, not on every keystroke.
            txtCTC.Leave += new EventHandler(txtCTC_Leave);

            this.Shown += new EventHandler(SalaryStur_Shown);
        }

        void SalaryStur_Shown(object sender, EventArgs e)
        {
        }

        public override void SetFormLoad()
        {
            cboEmpName.SetDropDown();
            
            // OnPropertyChanged pushes each change into the bound row at once, so FKEmpID, SalCTC
            // and SalBasic follow the controls as they are edited.
            cboEmpName.DataBindings.Add("SelectedValue", bsBase, "FKEmpID", false, DataSourceUpdateMode.OnPropertyChanged, "");

            txtCTC.DataBindings.Add("Text", bsBase, "SalCTC", false, DataSourceUpdateMode.OnPropertyChanged, "");

            txtBasic.DataBindings.Add("Text", bsBase, "SalBasic", false, DataSourceUpdateMode.OnPropertyChanged, "");

            FirstControlToFocused = cboEmpName;

            ucSalHead.SetFormLoad();
        }

        void txtCTC_Leave(object sender, EventArgs e)
        {
            // With a factor of 0.40, a CTC of 50000 gives a Basic of 20000. Setting txtBasic.Text
            // here also updates SalBasic through the binding made in SetFormLoad.
            txtBasic.Text = SwilConvert.ToString(SwilConvert.ToDecimal(SwilConvert.ToDecimal(txtCTC.Text) * Basic));
        }
    }
}
