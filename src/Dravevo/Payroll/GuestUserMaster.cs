/*
 * Edits one guest-user master record through controls that are built in code rather than in the
 * designer. The constructor stores Tag and nUID, then CreateControls gets the GuestUser_Mas table
 * from a wsGuestUser service object, points bsBase at it, lays out the labels, inputs and combos
 * inside gbBase, and hooks the three name boxes. SetFormLoad fills the combos and binds each input
 * to a column of bsBase. The continue and discontinue radio buttons are not bound. Instead,
 * FillDataInControls and FillDataTable convert the first row's Status to and from "C"/"D". SetName
 * builds the display name from the prefix and the three name parts.
 */
using GeneralClass;
using ZenroLor;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VelveMex.DataSets;
using SystemClass;

namespace Dravevo.Payroll
{
    public partial class GuestUserMaster : Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// nUID is stored before CreateControls runs.
        /// </summary>
        public GuestUserMaster(Object Tag,long nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }
        public override void CreateControls()
        {

            objwsBase = new wsTrekkerWinServices.wsGuestUser();
            dsBase = dsGuestUser = ((wsTrekkerWinServices.wsGuestUser)(objwsBase)).dsGuestUser;
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)((wsTrekkerWinServices.wsGuestUser)(objwsBase))).UniqueColumn;
            // Every DataBindings entry added in SetFormLoad goes through bsBase, so the controls
            // edit the current row of GuestUser_Mas.
            bsBase.DataSource = dsGuestUser.GuestUser_Mas;

            // The designer's InitializeComponent never assigns components, so the container is
            // created here. The labels, group box and radio buttons built below are given this
            // container, which the designer's Dispose then disposes.
            components = new System.ComponentModel.Container();
            // In WinForms, child index 0 is the front of the z-order, so gbBase is drawn on top of
            // the other controls.
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.lblPrefixMan = new ZenroLor.BrironexLabel(this.components, 1, 14, "lblPrefixMan", true);
            this.lblPrefix = new ZenroLor.BrironexLabel(this.components, 5, 25, 47, 25, "Prefix", "lblPrefix");
            this.cboPrefix = new Dravevo.Custom_Controls.cboPrefix(105, 25, 160, 0x17, "cboPrefix", 1, true);
            this.lblFNameMan = new ZenroLor.BrironexLabel(this.components, 0x108, 14, "lblFNameMan", true);
            this.lblFName = new ZenroLor.BrironexLabel(this.components, 0x111, 25, 0x53, 25, "First Name", "lblFName");
            this.txtFName = new ZenroLor.BrironexTextBox(0x165, 0x19, 160, 0x16, "txtFName", 2, false);
            // Each of the three name parts is limited to 20 characters. txtName gets no MaxLength
            // here, even though it holds all three parts plus a prefix.
            this.txtFName.MaxLength = 20;
            this.lblMName = new ZenroLor.BrironexLabel(this.components, 5, 0x34, 100, 25, "Middle Name", "lblMName");
            this.txtMName = new ZenroLor.BrironexTextBox(0x69, 0x34, 160, 0x16, "txtMName", 3, false);
            this.txtMName.MaxLength = 20;
            this.lblLName = new ZenroLor.BrironexLabel(this.components, 0x111, 0x34, 0x52, 25, "Last Name", "lblLName");
            this.txtLName = new ZenroLor.BrironexTextBox(0x165, 0x34, 160, 0x16, "txtLName", 4, false);
            this.txtLName.MaxLength = 20;
            this.lblName = new ZenroLor.BrironexLabel(this.components, 5, 0x4f, 0x31, 0x19, "Name", "lblName");
            this.txtName = new ZenroLor.BrironexTextBox(0x69, 0x4f, 0x19c, 0x16, "txtName", 5, false);
            this.lblAddress = new ZenroLor.BrironexLabel(this.components, 5, 0x6a, 0x42, 0x19, "Address", "lblAddress");
            this.txtAddress = new ZenroLor.BrironexRichTextBox(0x69, 0x6a, 0x19c, 0x3b, "txtAddress", 6, true, true);
            // The address box allows 200 characters.
            this.txtAddress.MaxLength = 200;
            this.lblStation = new ZenroLor.BrironexLabel(this.components, 5, 0xa7, 0x38, 0x19, "Station", "lblStation");
            this.cboStation = new Dravevo.Custom_Controls.cboStation(0x69, 0xa7, 160, 0x17, "cboStation", 7, true);
            this.lblLocality = new ZenroLor.BrironexLabel(this.components, 0x111, 0xa7, 0x3e, 0x19, "Locality", "lblLocality");
            this.cboLocality = new Dravevo.Custom_Controls.cboLocality(0x165, 0xa7, 160, 0x17, "cboLocality", 8, true);
            this.lblPhone = new ZenroLor.BrironexLabel(this.components, 5, 0xc2, 0x34, 0x19, "Phone", "lblPhone");
            this.txtPhone = new ZenroLor.BrironexTextBox(0x69, 0xc2, 160, 0x16, "txtPhone", 9, false);
            this.lblMobile = new ZenroLor.BrironexLabel(this.components, 0x112, 0xc2, 0x37, 0x19, "Mobile", "lblMobile");
            this.txtMobile = new ZenroLor.BrironexTextBox(0x166, 0xc2, 160, 0x16, "txtMobile", 10, false);
            this.lblPincode = new ZenroLor.BrironexLabel(this.components, 5, 0xdd, 0x41, 0x19, "Pincode", "lblPincode");
            this.txtPincode = new ZenroLor.BrironexTextBox(0x69, 0xdd, 160, 0x16, "txtPincode", 11, false);
            this.lblFax = new ZenroLor.BrironexLabel(this.components, 0x111, 0xdd, 0x21, 0x19, "Fax", "lblFax");
            this.txtFax = new ZenroLor.BrironexTextBox(0x165, 0xdd, 160, 0x16, "txtFax", 12, false);
            this.lblEmail = new ZenroLor.BrironexLabel(this.components, 5, 0xf8, 0x2f, 0x19, "Email", "lblEmail");
            this.txtEmail = new ZenroLor.BrironexTextBox(0x69, 0xf8, 160, 0x16, "txtEmail", 13, false);
            // The email box allows 50 characters.
            this.txtEmail.MaxLength = 50;
            this.lblCompanyMan = new ZenroLor.BrironexLabel(this.components, 2, 0x10c, "lblCompanyMan", true);
            this.lblCompany = new ZenroLor.BrironexLabel(this.components, 5, 0x113, 0x49, 0x19, "Mkt. Group", "lblCompany");
            this.cboCompany = new Dravevo.Custom_Controls.cboMarketing(0x69, 0x113, 160, 0x16, "cboCompany", 14, true);
            this.lblDOJMan = new ZenroLor.BrironexLabel(this.components, 2, 0x12b, "lblDOJMan", true);
            this.lblDOJ = new ZenroLor.BrironexLabel(this.components, 12, 0x130, 0x26, 0x19, "DOJ", "lblDOJ");
            this.dtpDOJ = new ZenroLor.BrironexDateTimePicker(0x69, 0x12e, 160, 0x16, "dtpDOJ", 15, true);
            this.gbStatus = new ZenroLor.BrironexGroupBox(this.components, 0x10f, 0xf8, 0xf4, 60, "Status", "gbStatus", 0x10, false);
            this.rbcontinue = new ZenroLor.BrironexRadioButton(this.components, 0x19, 20, 0x56, 0x19, "continue", "rbcontinue", 0x10, true, false);
            this.rbDiscontinue = new ZenroLor.BrironexRadioButton(this.components, 0x7b, 20, 0x6b, 0x19, "Discontinue", "rbDiscontinue", 0x11, true, false);
            // The pincode, phone, mobile and fax boxes are each limited to 20 characters.
            this.txtPincode.MaxLength = 20;
            this.txtPhone.MaxLength = 20;
            this.txtMobile.MaxLength = 20;
            this.txtFax.MaxLength = 20;
            // Every field is placed in gbBase rather than directly on the form.
            this.gbBase.Controls.Add(this.gbStatus);
            this.gbBase.Controls.Add(this.dtpDOJ);
            this.gbBase.Controls.Add(this.lblDOJMan);
            this.gbBase.Controls.Add(this.lblDOJ);
            this.gbBase.Controls.Add(this.cboCompany);
            this.gbBase.Controls.Add(this.lblCompany);
            this.gbBase.Controls.Add(this.lblCompanyMan);
            this.gbBase.Controls.Add(this.txtEmail);
            this.gbBase.Controls.Add(this.lblEmail);
            this.gbBase.Controls.Add(this.txtFax);
            this.gbBase.Controls.Add(this.lblFax);
            this.gbBase.Controls.Add(this.txtPincode);
            this.gbBase.Controls.Add(this.lblPincode);
            this.gbBase.Controls.Add(this.txtMobile);
            this.gbBase.Controls.Add(this.lblMobile);
            this.gbBase.Controls.Add(this.txtPhone);
            this.gbBase.Controls.Add(this.lblPhone);
            this.gbBase.Controls.Add(this.cboLocality);
            this.gbBase.Controls.Add(this.lblLocality);
            this.gbBase.Controls.Add(this.cboStation);
            this.gbBase.Controls.Add(this.lblStation);
            this.gbBase.Controls.Add(this.txtAddress);
            this.gbBase.Controls.Add(this.lblAddress);
            this.gbBase.Controls.Add(this.txtName);
            this.gbBase.Controls.Add(this.lblName);
            this.gbBase.Controls.Add(this.txtLName);
            this.gbBase.Controls.Add(this.lblLName);
            this.gbBase.Controls.Add(this.txtFName);
            this.gbBase.Controls.Add(this.lblFNameMan);
            this.gbBase.Controls.Add(this.lblFName);
            this.gbBase.Controls.Add(this.txtMName);
            this.gbBase.Controls.Add(this.lblMName);
            this.gbBase.Controls.Add(this.cboPrefix);
            this.gbBase.Controls.Add(this.lblPrefix);
            this.gbBase.Controls.Add(this.lblPrefixMan);
            // The two status radio buttons share the gbStatus container, separate from the other
            // fields.
            this.gbStatus.Controls.Add(this.rbDiscontinue);
            this.gbStatus.Controls.Add(this.rbcontinue);
            // Only changes to the first, middle and last names recompute txtName. Changing the
            // prefix combo alone does not refresh it until one of the name boxes changes.
            this.txtFName.TextChanged += new EventHandler(this.txtFName_TextChanged);
            this.txtMName.TextChanged += new EventHandler(this.txtMName_TextChanged);
            this.txtLName.TextChanged += new EventHandler(this.txtLName_TextChanged);
        }

        public override void SetFormLoad()
        {

            // The combos are filled before their SelectedValue bindings are added below.
            this.cboPrefix.SetDropDown();
            this.cboStation.SetDropDown();
            this.cboLocality.SetDropDown();
            this.cboCompany.SetDropDown();

            // Every binding uses OnPropertyChanged, so the row column updates as soon as the
            // control's value changes. Each binding also has an empty-string null value. The
            // column name Prifix is used exactly as spelled.
            this.cboPrefix.DataBindings.Add("SelectedValue", bsBase, "Prifix", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboStation.DataBindings.Add("SelectedValue", bsBase, "FKStationID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboLocality.DataBindings.Add("SelectedValue", bsBase, "FKLocalityId", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboCompany.DataBindings.Add("SelectedValue", bsBase, "FKCompanyID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtFName.DataBindings.Add("Text", bsBase, "FName", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtAddress.DataBindings.Add("Text", bsBase, "Address", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // Phone is stored in Phone1, and Mobile is stored in Phone2.
            this.txtPhone.DataBindings.Add("Text", bsBase, "Phone1", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtMobile.DataBindings.Add("Text", bsBase, "Phone2", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtFax.DataBindings.Add("Text", bsBase, "Fax", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.dtpDOJ.DataBindings.Add("Value", bsBase, "DOJ", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtMName.DataBindings.Add("Text", bsBase, "MName", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtLName.DataBindings.Add("Text", bsBase, "LName", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // Because txtName is bound to the GuestUser column, the text produced by SetName flows
            // into that column.
            this.txtName.DataBindings.Add("Text", bsBase, "GuestUser", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtPincode.DataBindings.Add("Text", bsBase, "Pincode", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtEmail.DataBindings.Add("Text", bsBase, "Email", false, DataSourceUpdateMode.OnPropertyChanged, "");

            // Sets txtFName as the base form's FirstControlToFocused.
            FirstControlToFocused = txtFName;
        }
        public override void FillDataInControls()
        {
            base.FillDataInControls();
            // With an empty table, neither radio button is changed.
            if (dsGuestUser.GuestUser_Mas.Rows.Count > 0)
            {
                // Only the status "C" selects continue; any other value selects Discontinue.
                if (dsGuestUser.GuestUser_Mas[0].Status == "C") this.rbcontinue.Checked = true;
                else this.rbDiscontinue.Checked = true;
            }
        }
        public override void FillDataTable()
        {
            // Status is written to the first row after the base class fills the table. Unless
            // continue is checked, the status becomes "D", including when neither button is
            // checked.
            base.FillDataTable();
            if (this.rbcontinue.Checked == true) dsGuestUser.GuestUser_Mas[0].Status = "C";
            else dsGuestUser.GuestUser_Mas[0].Status = "D";
        }
        private void txtLName_TextChanged(object sender, EventArgs e)
        {
            SetName();
        }
        private void txtMName_TextChanged(object sender, EventArgs e)
        {
            SetName();
        }
        private void txtFName_TextChanged(object sender, EventArgs e)
        {
            SetName();
        }
        private void SetName()
        {
            // SelectedItem is joined in its string form, and a single space is always inserted
            // between parts. For example, prefix Mr, first name " Asha", an empty middle name and
            // last name Rao give "Mr Asha  Rao", with two spaces where the middle name would be.
            txtName.Text = cboPrefix.SelectedItem + " " + txtFName.Text.Trim() + " " + txtMName.Text.Trim() + " " + txtLName.Text.Trim();
        }
    }
}
