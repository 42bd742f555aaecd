using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dravevo.Base;
using wsTrekkerWinServices;
using Dravevo.Custom_Controls;
using C1.Win.C1Ribbon;
using ZenroLor;
namespace Dravevo.Payroll
{
    public class EmployeeMaster : frmBaseFormView
    {
        #region Declaration

        private System.ComponentModel.IContainer components;
        private VelveMex.DataSets.dsEmployeeMas dsEmp;
        private BrironexLabel lblLocality;
        private cboLocality cboLocality;
        private BrironexLabel lblStation;
        private cboStation cboStation;
        private BrironexRichTextBox txtAddress;
        private BrironexLabel lblAddress;
        private BrironexTextBox txtEmployee;
        private BrironexLabel lblEmployee;
        private BrironexLabel lblEmployeeMan;
        private BrironexLabel lblPrifixMan;
        private BrironexLabel lblPrifix;
        private BrironexTextBox txtFax;
        private BrironexTextBox txtEmail;
        private BrironexLabel lblEmail;
        private BrironexLabel lblFax;
        private BrironexTextBox txtPhone1;
        private BrironexTextBox txtPhone2;
        private BrironexLabel lblPhone2;
        private BrironexLabel lblPhone1;
        private BrironexLabel lblDOJMan;
        private BrironexLabel lblDOJ;
        private BrironexLabel lblQualification;
        private cboQualification cboQualification;
        private BrironexLabel lblDesignation;
        private cboDesignation cboDesg;
        private BrironexLabel lblDept;
        private cboDepartment cboDept;
        private BrironexDateTimePicker dtpDOW;
        private BrironexDateTimePicker dtpDOB;
        private BrironexLabel lblDOW;
        private BrironexLabel lblDOB;
        private BrironexTextBox txtPinCode;
        private BrironexTextBox txtReference;
        private BrironexLabel lblRef;
        private BrironexLabel lblPinCode;
        private cboBank cboBank;
        private BrironexLabel lblBank;
        private BrironexGroupBox gbGender;
        private BrironexRadioButton rbFemale;
        private BrironexRadioButton rbMale;
        private BrironexGroupBox gbStatus;
        private BrironexRadioButton rbResigned;
        private BrironexRadioButton rbServiced;
        private BrironexGroupBox gbMStatus;
        private BrironexRadioButton rbSingle;
        private BrironexRadioButton rbMarried;
        private BrironexTextBox txtAccountNo;
        private BrironexLabel lblAccountNo;
        private cboPrefix cboPrifix;
        private BrironexDateTimePicker dtpDOJ;
        private BrironexTextBox txtBloodGroup;
        private BrironexLabel lblBloodGroup;
        private BrironexTextBox txtCode;
        private BrironexLabel lblCode;
        private BrironexLabel lblCodeMan;
        private cboPaymantMode cboPMode;
        private BrironexLabel lblPmode;
        private BrironexTextBox txtPFAccNo;
        private BrironexLabel lblPFAccNo;
        private BrironexTextBox txtESIAccNo;
        private BrironexLabel lblEsiAccNo;
        private BrironexTextBox txtSecurityID;
        private BrironexLabel lblSecurityID;
        private BrironexTextBox txtPAN;
        private BrironexLabel lblPAN;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            this.SuspendLayout();
            // 
            // hlpBase
            // 
            this.hlpBase.SetHelpTopic(this.bsBase, null);
            this.hlpBase.SetHelpTopic(this.errRemark, null);
            // 
            // rbnBase
            // 
            this.rbnBase.Selectable = false;
            this.rbnBase.Size = new System.Drawing.Size(550, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Size = new System.Drawing.Size(550, 650);
            // 
            // slBase
            // 
            this.slBase.Enabled = true;
            this.slBase.SetAutoResize(this, true);
            // 
            // EmployeeMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(550, 650);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "EmployeeMaster";
            this.Text = "EmployeeMaster";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public EmployeeMaster(Object Tag, long nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }


        #endregion

        #region Methods
        public override void CreateControls()
        {
            objwsBase = new wsEmployee();
            dsBase = dsEmp = ((wsEmployee)objwsBase).dsEmployee;
            UniqueColumn = ((wsEmployee)objwsBase).UniqueColumn;
            bsBase.DataSource = dsEmp.Employee_Mas;

            components = new System.ComponentModel.Container();
            this.Controls.SetChildIndex(this.gbBase, 0);

            lblPrifixMan = new ZenroLor.BrironexLabel(components, 2, 20, "lblPrifixMan", true);

            lblPrifix = new BrironexLabel(components, 12, 25, 50, 23, "Prefix", "lblPrifix");
            cboPrifix = new cboPrefix(110, 25, 65, 25, "cboPrifix", 0, true);

            lblEmployeeMan = new BrironexLabel(components, 174, 20, "lblEmployeeMan", true);

            lblEmployee = new BrironexLabel(components, 183, 25, 78, 23, "Employee", "lblEmployee");
            txtEmployee = new BrironexTextBox(261, 25, 133, 22, "txtEmployee", 1, false);
            txtEmployee.MaxLength = 60;

            lblCodeMan = new BrironexLabel(components, 398, 22, "lblCode", true);

            lblCode = new BrironexLabel(components, 405, 25, 45, 23, "Code", "lblCode");
            txtCode = new BrironexTextBox(452, 25, 86, 22, "txtCode", 2, false);
            txtCode.MaxLength = 20;

            lblAddress = new ZenroLor.BrironexLabel(components, 5, 50, 66, 23, "Address", "lblAddress");
            txtAddress = new ZenroLor.BrironexRichTextBox(110, 50, 428, 40, "txtAddress", 3, true, true);
            txtAddress.MaxLength = 200;

            lblStation = new ZenroLor.BrironexLabel(components, 5, 92, 56, 23, "Station", "lblStation");
            cboStation = new cboStation(110, 92, 160, 23, "cboStation", 4, true);

            lblLocality = new ZenroLor.BrironexLabel(components, 282, 92, 62, 23, "Locality", "lblLocality");
            cboLocality = new cboLocality(374, 92, 163, 23, "cboLocality", 5, true);

            lblPhone1 = new ZenroLor.BrironexLabel(components, 5, 117, 60, 23, "Phone", "lblPhone1");
            txtPhone1 = new BrironexTextBox(110, 117, 160, 22, "txtPhone1", 6, false);

            lblPhone2 = new ZenroLor.BrironexLabel(components, 282, 117, 60, 23, "Mobile", "lblPhone2");
            txtPhone2 = new BrironexTextBox(374, 117, 163, 22, "txtPhone2", 7, false);

            lblFax = new ZenroLor.BrironexLabel(components, 5, 142, 33, 23, "Fax", "lblFax");
            txtFax = new BrironexTextBox(110, 142, 160, 22, "txtFax", 8, false);

            lblEmail = new ZenroLor.BrironexLabel(components, 282, 142, 47, 23, "Email", "lblEmail");
            txtEmail = new BrironexTextBox(374, 142, 163, 22, "txtEmail", 9, false);
            txtEmail.MaxLength = 50;

            txtPinCode = new BrironexTextBox(110, 167, 160, 22, "txtPinCode", 10, false);

            lblPinCode = new ZenroLor.BrironexLabel(components, 5, 167, 67, 23, "PinCode", "lblPinCode");
            lblRef = new ZenroLor.BrironexLabel(components, 282, 167, 80, 23, "Reference", "lblRef");
            txtReference = new BrironexTextBox(374, 167, 163, 22, "txtReference", 11, false);
            txtReference.MaxLength = 50;

            lblDOB = new ZenroLor.BrironexLabel(components, 5, 192, 40, 23, "DOB", "lblDOB");
            dtpDOB = new BrironexDateTimePicker(110, 192, 160, 20, "dtpDOB", 12, true);

            lblDOW = new ZenroLor.BrironexLabel(components, 282, 192, 44, 23, "DOW", "lblDOW");
            dtpDOW = new BrironexDateTimePicker(374, 192, 163, 20, "dtpDOW", 13, true);

            lblDOJMan = new ZenroLor.BrironexLabel(components, 2, 214, "lblDOJMan", true);

            lblDOJ = new BrironexLabel(components, 12, 217, 45, 23, "DOJ", "lblDOJ");
            dtpDOJ = new BrironexDateTimePicker(110, 217, 160, 22, "dtpDOJ", 14, true);

            lblBloodGroup = new ZenroLor.BrironexLabel(components, 282, 217, 91, 23, "BloodGroup", "lblBloodGroup");
            txtBloodGroup = new BrironexTextBox(374, 217, 163, 22, "txtBloodGroup", 15, false);
            txtBloodGroup.MaxLength = 10;

            lblDept = new ZenroLor.BrironexLabel(components, 5, 242, 94, 23, "Department", "lblDept");
            cboDept = new cboDepartment(110, 242, 160, 23, "cboDept", 16, true);
            lblDesignation = new ZenroLor.BrironexLabel(components, 282, 242, 91, 23, "Designation", "lblDesignation");
            cboDesg = new cboDesignation(374, 242, 163, 23, "cboDesg", 17, true);

            lblQualification = new ZenroLor.BrironexLabel(components, 5, 267, 94, 23, "Qualification", "lblQualification");
            cboQualification = new cboQualification(110, 267, 160, 23, "cboQualification", 18, true);

            lblBranch = new BrironexLabel(components, 282, 267, 91, 23, "Branch", "lblBranch");
            cboBranch = new cboBranch(374, 267, 163, 23, "cboBranch", 19, true);

            lblBank = new ZenroLor.BrironexLabel(components, 5, 292, 43, 23, "Bank", "lblBank");
            cboBank = new cboBank(110, 292, 160, 23, "cboBank", 20, true);

            lblPmode = new BrironexLabel(components, 5, 317, 110, 23, "PaymentMode", "lblPmode");
            cboPMode = new cboPaymantMode(110, 317, 160, 23, "cboPMode", 21, true);

            lblAccountNo = new ZenroLor.BrironexLabel(components, 5, 342, 83, 23, "AccountNo", "lblAccountNo");
            txtAccountNo = new BrironexTextBox(110, 342, 160, 22, "txtAccountNo", 22, false);
            this.txtAccountNo.MaxLength = 20;

            lblPFAccNo = new BrironexLabel(components, 5, 367, 73, 23, "PFAccNo", "lblPFAccNo");
            txtPFAccNo = new BrironexTextBox(110, 367, 160, 22, "txtPFAccNo", 23, false);
            txtPFAccNo.MaxLength = 20;

            lblEsiAccNo = new BrironexLabel(components, 5, 392, 78, 23, "ESIAccNo", "lblEsiAccNo");
            txtESIAccNo = new BrironexTextBox(110, 392, 160, 22, "txtESIAccNo", 24, false);
            txtESIAccNo.MaxLength = 20;

            lblSecurityID = new BrironexLabel(components, 5, 417, 94, 23, "SecurityID", "lblSecurityID");
            txtSecurityID = new BrironexTextBox(110, 417, 160, 22, "txtSecurityID", 25, false);
            this.txtSecurityID.MaxLength = 30;

            lblPAN = new BrironexLabel(components, 5, 442, 91, 23, "PAN", "lblPAN");
            txtPAN = new BrironexTextBox(110, 442, 160, 22, "txtPAN", 26, false);
            this.txtPAN.MaxLength = 20;

            rbServiced = new BrironexRadioButton(components, 35, 20, 88, 25, "Serviced", "rbServiced", 30, false, false);
            rbResigned = new BrironexRadioButton(components, 128, 20, 93, 25, "Resigned", "rbResigned", 30, false, false);

            rbFemale = new BrironexRadioButton(components, 128, 20, 78, 25, "Female", "rbFemale", 27, false, false);
            rbMale = new BrironexRadioButton(components, 35, 20, 60, 25, "Male", "rbMale", 26, false, false);

            rbMarried = new BrironexRadioButton(components, 128, 20, 79, 25, "Married", "rbMarried", 28, false, false);
            rbSingle = new BrironexRadioButton(components, 35, 20, 70, 25, "Single", "rbSingle", 29, false, false);

            gbGender = new BrironexGroupBox(components, 285, 295, 247, 50, "Gender", "gbGender", 27, false);
            gbMStatus = new BrironexGroupBox(components, 285, 350, 247, 50, "Marital Status", "gbMStatus", 29, false);
            gbStatus = new BrironexGroupBox(components, 285, 405, 247, 50, "Status", "gbStatus", 30, false);

            this.txtPinCode.MaxLength = 20;
            this.txtPhone1.MaxLength = 20;
            this.txtPhone2.MaxLength = 20;
            this.txtFax.MaxLength = 20;

            // 
            // EmployeeMaster Controls Add
            // 
            this.gbBase.Controls.Add(this.txtESIAccNo);
            this.gbBase.Controls.Add(this.lblEsiAccNo);
            this.gbBase.Controls.Add(this.txtPFAccNo);
            this.gbBase.Controls.Add(this.lblPFAccNo);
            this.gbBase.Controls.Add(this.cboPMode);
            this.gbBase.Controls.Add(this.lblPmode);
            this.gbBase.Controls.Add(this.txtBloodGroup);
            this.gbBase.Controls.Add(this.lblBloodGroup);
            this.gbBase.Controls.Add(this.txtCode);
            this.gbBase.Controls.Add(this.lblCode);
            this.gbBase.Controls.Add(this.lblCodeMan);
            this.gbBase.Controls.Add(this.cboPrifix);
            this.gbBase.Controls.Add(this.dtpDOJ);
            this.gbBase.Controls.Add(this.txtAccountNo);
            this.gbBase.Controls.Add(this.lblAccountNo);
            this.gbBase.Controls.Add(this.gbMStatus);
            this.gbBase.Controls.Add(this.gbGender);
            this.gbBase.Controls.Add(this.gbStatus);
            this.gbBase.Controls.Add(this.txtPinCode);
            this.gbBase.Controls.Add(this.lblPinCode);
            this.gbBase.Controls.Add(this.txtReference);
            this.gbBase.Controls.Add(this.lblRef);
            this.gbBase.Controls.Add(this.cboBank);
            this.gbBase.Controls.Add(this.lblBank);
            this.gbBase.Controls.Add(this.lblDOJMan);
            this.gbBase.Controls.Add(this.lblDOJ);
            this.gbBase.Controls.Add(this.lblQualification);
            this.gbBase.Controls.Add(this.cboQualification);
            this.gbBase.Controls.Add(this.lblDesignation);
            this.gbBase.Controls.Add(this.cboDesg);
            this.gbBase.Controls.Add(this.lblDept);
            this.gbBase.Controls.Add(this.cboDept);
            this.gbBase.Controls.Add(this.dtpDOW);
            this.gbBase.Controls.Add(this.dtpDOB);
            this.gbBase.Controls.Add(this.lblDOW);
            this.gbBase.Controls.Add(this.lblDOB);
            this.gbBase.Controls.Add(this.txtFax);
            this.gbBase.Controls.Add(this.txtEmail);
            this.gbBase.Controls.Add(this.lblEmail);
            this.gbBase.Controls.Add(this.lblFax);
            this.gbBase.Controls.Add(this.txtPhone1);
            this.gbBase.Controls.Add(this.txtPhone2);
            this.gbBase.Controls.Add(this.lblPhone2);
            this.gbBase.Controls.Add(this.lblPhone1);
            this.gbBase.Controls.Add(this.lblLocality);
            this.gbBase.Controls.Add(this.cboLocality);
            this.gbBase.Controls.Add(this.lblStation);
            this.gbBase.Controls.Add(this.cboStation);
            this.gbBase.Controls.Add(this.txtAddress);
            this.gbBase.Controls.Add(this.lblAddress);
            this.gbBase.Controls.Add(this.txtEmployee);
            this.gbBase.Controls.Add(this.lblEmployee);
            this.gbBase.Controls.Add(this.lblEmployeeMan);
            this.gbBase.Controls.Add(this.lblPrifixMan);
            this.gbBase.Controls.Add(this.lblPrifix);
            this.gbBase.Controls.Add(this.lblSecurityID);
            this.gbBase.Controls.Add(this.txtSecurityID);
            this.gbBase.Controls.Add(this.lblPAN);
            this.gbBase.Controls.Add(this.txtPAN);

            // 
            // gbMaritalStatus Controls Add
            // 
            this.gbMStatus.Controls.Add(this.rbSingle);
            this.gbMStatus.Controls.Add(this.rbMarried);

            // 
            // gbGender Controls Add
            // 
            this.gbGender.Controls.Add(this.rbFemale);
            this.gbGender.Controls.Add(this.rbMale);

            // 
            // gbStatus Controls Add
            // 
            this.gbStatus.Controls.Add(this.rbResigned);
            this.gbStatus.Controls.Add(this.rbServiced);

            this.gbBase.Controls.Add(this.lblBranch);
            this.gbBase.Controls.Add(this.cboBranch);

            this.dtpDOW.TextChanged += new System.EventHandler(this.dtpDOW_TextChanged);
            this.rbSingle.CheckedChanged += new System.EventHandler(this.rbSingle_CheckedChanged);
        }

        public override void SetFormLoad()
        {
            cboPrifix.SetDropDown();
            cboStation.SetDropDown();
            cboLocality.SetDropDown();
            cboDesg.SetDropDown();
            cboDept.SetDropDown();
            cboQualification.SetDropDown();
            cboPMode.SetDropDown();
            cboBank.SetDropDown();
            cboBranch.SetDropDown();

            cboPrifix.DataBindings.Add("SelectedValue", bsBase, "Prefix", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboStation.DataBindings.Add("SelectedValue", bsBase, "FKStationID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboLocality.DataBindings.Add("SelectedValue", bsBase, "FKLocalityID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboDesg.DataBindings.Add("SelectedValue", bsBase, "FKDesgID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboDept.DataBindings.Add("SelectedValue", bsBase, "FKDeptID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboQualification.DataBindings.Add("SelectedValue", bsBase, "FKQualificationID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboPMode.DataBindings.Add("SelectedValue", bsBase, "PaymentMode", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboBank.DataBindings.Add("SelectedValue", bsBase, "FKBankID", false, DataSourceUpdateMode.OnPropertyChanged, "");

            txtEmployee.DataBindings.Add("Text", bsBase, "Employee", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtAddress.DataBindings.Add("Text", bsBase, "Address", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtPhone1.DataBindings.Add("Text", bsBase, "Phone1", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtPhone2.DataBindings.Add("Text", bsBase, "Phone2", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtFax.DataBindings.Add("Text", bsBase, "Fax", false, DataSourceUpdateMode.OnPropertyChanged, "");
            dtpDOJ.DataBindings.Add("Value", bsBase, "DOJ", false, DataSourceUpdateMode.OnPropertyChanged, "");
            dtpDOB.DataBindings.Add("Value", bsBase, "DOB", false, DataSourceUpdateMode.OnPropertyChanged, "");
            dtpDOW.DataBindings.Add("Value", bsBase, "DOW", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtEmail.DataBindings.Add("Text", bsBase, "Email", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtAccountNo.DataBindings.Add("Text", bsBase, "BankAccNo", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtPinCode.DataBindings.Add("Text", bsBase, "Pincode", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtReference.DataBindings.Add("Text", bsBase, "Reference", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtCode.DataBindings.Add("Text", bsBase, "Code", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtPFAccNo.DataBindings.Add("Text", bsBase, "PFAccNo", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtESIAccNo.DataBindings.Add("Text", bsBase, "ESIAccNo", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtBloodGroup.DataBindings.Add("Text", bsBase, "BloodGroups", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtSecurityID.DataBindings.Add("Text", bsBase, "SecurityID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtPAN.DataBindings.Add("Text", bsBase, "PAN", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboBranch.DataBindings.Add("SelectedValue", bsBase, "FKBranchID", false, DataSourceUpdateMode.OnPropertyChanged, "");

            FirstControlToFocused = txtEmployee;
        }

        public override void FillDataInControls()
        {
            base.FillDataInControls();
            if (dsEmp.Employee_Mas.Rows.Count > 0)
            {
                if (dsEmp.Employee_Mas[0].Status == "A")
                    rbServiced.Checked = true;
                else
                    rbResigned.Checked = true;

                if (dsEmp.Employee_Mas[0].Married == 'S')
                    rbSingle.Checked = true;
                else
                    rbMarried.Checked = true;

                if (dsEmp.Employee_Mas[0].Gender == 'M')
                    rbMale.Checked = true;
                else
                    rbFemale.Checked = true;
            }
        }

        public override void FillDataTable()
        {
            base.FillDataTable();
            if (rbServiced.Checked)
                dsEmp.Employee_Mas[0].Status = "A";
            else
                dsEmp.Employee_Mas[0].Status = "R";

            if (rbMale.Checked)
                dsEmp.Employee_Mas[0].Gender = 'M';
            else
                dsEmp.Employee_Mas[0].Gender = 'F';

            if (rbSingle.Checked)
                dsEmp.Employee_Mas[0].Married = 'S';
            else
                dsEmp.Employee_Mas[0].Married = 'M';
        }

        #endregion

        private void rbSingle_CheckedChanged(object sender, EventArgs e)
        {
            if (dtpDOW.Text.Trim() != "")
                rbMarried.Checked = true;
        }

        private void dtpDOW_TextChanged(object sender, EventArgs e)
        {
            if (rbSingle.Checked)
                dtpDOW.Text = "";
        }

        private Dravevo.Custom_Controls.cboBranch cboBranch;
        private BrironexLabel lblBranch;

    }
}
