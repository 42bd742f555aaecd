/*
 * Edits one branch record held in the Branch_Mas table of a dataset supplied by a wsBranch
 * web-service object. The constructor runs InitializeComponent, stores the caller's Tag and user
 * id, then CreateControls builds the service object and every input control by hand inside gbBase.
 * SetFormLoad fills the dropdowns and binds each control to a Branch_Mas column through bsBase, so
 * it depends on the controls CreateControls has already built. FillDataTable and
 * FillDataInControls pass the same dsBranch to the ucLicence user control, and nUID goes along
 * when data is filled. Button handlers fill the EDI paths from a folder dialog and request a new
 * alias from the service.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using VelveMex.DataSets;
using wsTrekkerWinServices;
using ZenroLor;
using Dravevo.Base;



namespace Dravevo.CommonUI
{
    public partial class BranchMaster : frmBaseFormView
    {
        #region Constructor

        public BranchMaster(object Tag, Int64 nUID)
        {
            // Runs first so the inherited bsBase, errRemark, rbnBase and slBase components are
            // initialised before CreateControls casts bsBase and sets its DataSource.
            InitializeComponent();
            base.Tag = Tag;
            // Stored here but only read later, by FillDataTable, when it is handed to the licence
            // control.
            this.nUID = nUID;
            CreateControls();
        }
        #endregion

        #region Function

        public override void CreateControls()
        {
            // dsBase and dsBranch both point at the dataset owned by this service object, so edits
            // made through bsBase change the same rows the service works with.
            objwsBase = new wsTrekkerWinServices.wsBranch();
            dsBase = dsBranch = ((wsTrekkerWinServices.wsBranch)objwsBase).dsBranch;
            // UniqueColumn comes from the service rather than being hard-coded, so it follows
            // whatever key the service declares for Branch_Mas.
            this.UniqueColumn = ((wsTrekkerWinServices.wsBranch)objwsBase).UniqueColumn;
            ((BindingSource)bsBase).DataSource = dsBranch.Branch_Mas;

            // Child index 0 puts gbBase at the front of the form's z-order, so it draws above the
            // other inherited controls.
            this.Controls.SetChildIndex(this.gbBase, 0);
            // A fresh container is created before the labels and buttons, because they are
            // constructed with this.components and so get registered in it; Dispose later releases
            // them through it. The text boxes and combos are not given the container.
            components = new System.ComponentModel.Container();


            this.Controls.SetChildIndex(this.gbBase, 0);

            this.dlgEDIPath = new System.Windows.Forms.FolderBrowserDialog();
            this.lblBranchMan = new ZenroLor.BrironexLabel(this.components, 5, 20, "lblBranchMan", true);
            this.lblBranch = new ZenroLor.BrironexLabel(this.components, 15, 21, 80, 25, "Branch", "lblBranch");
            // The integer after the control name runs in sequence from 0 up to 23 across these
            // controls, and ucLicence's explicit TabIndex of 17 fills its slot. A control added in
            // between means renumbering every control after it.
            this.txtBranch = new ZenroLor.BrironexTextBox(105, 21, 330, 22, "txtBranch", 0, false);
            // The MaxLength values set on the branch, alias, password, address, pincode, phone,
            // mobile and fax boxes cap input at 50, 30, 8, 200, 20, 20, 20 and 20 characters. No,
            // Email, WebSite, Contact Person and the EDI boxes get no limit here.
            this.txtBranch.MaxLength = 50;
            this.lblNoMan = new ZenroLor.BrironexLabel(this.components, 5, 46, "lblNoMan", true);
            this.lblNo = new ZenroLor.BrironexLabel(this.components, 15, 46, 80, 25, "No", "lblNo");
            this.txtNo = new ZenroLor.BrironexTextBox(105, 46, 106, 22, "txtNo", 1, false);
            this.lblAlias = new ZenroLor.BrironexLabel(this.components, 218, 47, 42, 20, "Alias", "lblAlias");
            this.txtAlias = new ZenroLor.BrironexTextBox(259, 47, 141, 20, "txtAlias", 2, false);
            this.txtAlias.MaxLength = 30;
            this.btnAlias = new ZenroLor.BrironexButton(this.components, 404, 46, 29, 27, 3, true, "...", "btnAlias");
            // Wires the "..." button beside Alias to btnAlias_Click, which only fills the alias
            // when the box is blank.
            this.btnAlias.Click += new System.EventHandler(this.btnAlias_Click);
            this.lblPasswordMan = new ZenroLor.BrironexLabel(this.components, 5, 72, "lblPasswordMan", true);
            this.lblPassword = new ZenroLor.BrironexLabel(this.components, 15, 73, 80, 25, "Password", "lblPassword");
            this.txtPassword = new ZenroLor.BrironexTextBox(105, 71, 106, 20, "txtPassword", 4, false);
            this.txtPassword.MaxLength = 8;
            this.lblAddress = new ZenroLor.BrironexLabel(this.components, 10, 120, 66, 25, "Address", "lblAddress");
            this.txtAddress = new ZenroLor.BrironexRichTextBox(105, 97, 330, 59, "txtAddress", 5, true, true);
            this.txtAddress.MaxLength = 200;
            this.lblStation = new ZenroLor.BrironexLabel(this.components, 10, 162, 80, 25, "Station", "lblStation");
            this.cboStation = new Custom_Controls.cboStation(105, 162, 130, 22, "cboStation", 6, true);
            this.lblLocality = new ZenroLor.BrironexLabel(this.components, 240, 162, 54, 25, "Locality", "lblLocality");
            this.cboLocality = new Custom_Controls.cboLocality(295, 162, 138, 22, "cboLoc", 7, true);
            this.lblPincode = new ZenroLor.BrironexLabel(this.components, 10, 187, 80, 25, "Pincode", "lblPincode");
            this.txtPincode = new ZenroLor.BrironexTextBox(105, 187, 130, 22, "txtPincode", 8, true, true, 0, true);
            this.txtPincode.MaxLength = 20;
            this.lblPhone = new ZenroLor.BrironexLabel(this.components, 240, 187, 54, 25, "Phone", "lblPhone");
            this.txtPhone = new ZenroLor.BrironexTextBox(295, 187, 138, 22, "txtPhone", 9, false);
            this.txtPhone.MaxLength = 20;
            this.lblMobile = new ZenroLor.BrironexLabel(this.components, 10, 212, 80, 25, "Mobile", "lblMobile");
            this.txtMobile = new ZenroLor.BrironexTextBox(105, 212, 130, 22, "txtmobile", 10, false);
            this.txtMobile.MaxLength = 20;
            this.lblFax = new ZenroLor.BrironexLabel(this.components, 240, 212, 54, 25, "Fax", "lblFax");
            this.txtFax = new ZenroLor.BrironexTextBox(295, 212, 138, 22, "txtFax", 11, false);
            this.txtFax.MaxLength = 20;
            this.lblEmail = new ZenroLor.BrironexLabel(this.components, 10, 240, 90, 25, "Email", "lblEmail");
            this.txtEmail = new ZenroLor.BrironexTextBox(105, 239, 330, 22, "txtEmail", 12, false);
            this.lblWebSite = new ZenroLor.BrironexLabel(this.components, 10, 266, 90, 25, "WebSite", "lblWebSite");
            this.txtWebSite = new ZenroLor.BrironexTextBox(105, 265, 330, 22, "txtWebSite", 13, false);
            this.lblContactPerson = new ZenroLor.BrironexLabel(this.components, 7, 292, 100, 25, "Contact Person", "lblContactPerson");
            this.txtContactPerson = new ZenroLor.BrironexTextBox(105, 292, 330, 22, "txtContactPerson", 14, false);
            this.lblSupp = new ZenroLor.BrironexLabel(this.components, 10, 320, 80, 25, "Supplier", "lblSupp");
            this.cboSupplier = new Custom_Controls.cboVendor(105, 320, 330, 22, "cboSupp", 15, true);
            this.lblCust = new ZenroLor.BrironexLabel(this.components, 10, 349, 80, 25, "Customer", "lblCust");
            this.cboCustumer = new Custom_Controls.cboCustomer(105, 349, 330, 22, "cboCust", 16, true);
            // Unlike the Brironex controls, the licence control is set up through plain
            // properties: location, margin, size and TabIndex 17, which places it between the
            // customer combo (16) and the non-salable location combo (18).
            this.ucLicence = new Dravevo.User_Controls.UCLicenceDetail();
            this.ucLicence.BackColor = System.Drawing.Color.Transparent;
            // Passing null clears any help topic for this control in the inherited help provider.
            this.hlpBase.SetHelpTopic(this.ucLicence, null);
            this.ucLicence.Location = new System.Drawing.Point(451, 13);
            this.ucLicence.Margin = new System.Windows.Forms.Padding(4);
            this.ucLicence.Name = "ucLicence";
            this.ucLicence.Size = new System.Drawing.Size(545, 165);
            this.ucLicence.TabIndex = 17;
            this.lblLocation = new ZenroLor.BrironexLabel(this.components, 463, 199, 140, 40, "Non Salable Location", "lblLocation");
            this.cboNonSalLocation = new Custom_Controls.cboLocation(603, 199, 235, 22, "cboNonSalLocation", 18, true);
            // Widens the dropdown column to 200 inside a 235-pixel combo; the hold location combo
            // below gets the same width so the two lists line up.
            this.cboNonSalLocation.ColumnWidth = 200;
            this.lblHoldLocation = new ZenroLor.BrironexLabel(this.components, 463, 240, 140, 32, "Hold Location", "lblHoldLocation");
            this.cboHoldSalLocation = new Custom_Controls.cboLocation(603, 240, 235, 22, "cboHoldSalLocation", 19, true);
            this.cboHoldSalLocation.ColumnWidth = 200;
            this.lblEDILOC1 = new ZenroLor.BrironexLabel(this.components, 463, 278, 140, 40, "EDI Location (Web)", "lblEDILOC1");
            this.txtEDILOC1 = new ZenroLor.BrironexTextBox(603, 278, 180, 22, "txtEDILOC1", 20, true, false, 2);
            this.btnEDILOC1 = new ZenroLor.BrironexButton(this.components, 786, 276, 50, 27, 21, true, "...", "btnEDILOC1");
            // Both EDI buttons open the same dlgEDIPath instance, so the folder chosen for one is
            // the starting folder the next time either button is used.
            this.btnEDILOC1.Click += new System.EventHandler(this.btnEDILOC1_Click);
            this.lblEDILOC2 = new ZenroLor.BrironexLabel(this.components, 463, 320, 140, 40, "EDI Location (Local)", "lblEDILOC2");
            this.txtEDILOC2 = new ZenroLor.BrironexTextBox(603, 320, 180, 22, "txtEDILOC2", 22, false);
            this.btnEDILOC2 = new ZenroLor.BrironexButton(this.components, 786, 318, 50, 27, 23, true, "...", "btnEDILOC2");
            this.btnEDILOC2.Click += new System.EventHandler(this.btnEDILOC2_Click);




            // Controls only appear once they are added to gbBase. The order of these Add calls
            // sets their z-order within the group box, not their tab order.
            this.gbBase.Controls.Add(this.lblBranchMan);
            this.gbBase.Controls.Add(this.lblBranch);
            this.gbBase.Controls.Add(this.txtBranch);
            this.gbBase.Controls.Add(this.lblNoMan);
            this.gbBase.Controls.Add(this.lblNo);
            this.gbBase.Controls.Add(this.txtNo);
            this.gbBase.Controls.Add(this.lblAlias);
            this.gbBase.Controls.Add(this.txtAlias);
            this.gbBase.Controls.Add(this.btnAlias);
            this.gbBase.Controls.Add(this.lblAddress);
            this.gbBase.Controls.Add(this.txtAddress);
            this.gbBase.Controls.Add(this.lblStation);
            this.gbBase.Controls.Add(this.cboStation);
            this.gbBase.Controls.Add(this.lblLocality);
            this.gbBase.Controls.Add(this.cboLocality);
            this.gbBase.Controls.Add(this.lblPincode);
            this.gbBase.Controls.Add(this.txtPincode);
            this.gbBase.Controls.Add(this.lblPhone);
            this.gbBase.Controls.Add(this.txtPhone);
            this.gbBase.Controls.Add(this.lblMobile);
            this.gbBase.Controls.Add(this.txtMobile);
            this.gbBase.Controls.Add(this.lblFax);
            this.gbBase.Controls.Add(this.txtFax);
            this.gbBase.Controls.Add(this.lblEDILOC1);
            this.gbBase.Controls.Add(this.lblEDILOC2);
            this.gbBase.Controls.Add(this.txtEDILOC1);
            this.gbBase.Controls.Add(this.txtEDILOC2);
            this.gbBase.Controls.Add(this.btnEDILOC2);
            this.gbBase.Controls.Add(this.btnEDILOC1);
            this.gbBase.Controls.Add(this.lblSupp);
            this.gbBase.Controls.Add(this.lblCust);
            this.gbBase.Controls.Add(this.cboCustumer);
            this.gbBase.Controls.Add(this.cboSupplier);
            this.gbBase.Controls.Add(this.lblLocation);
            this.gbBase.Controls.Add(this.cboNonSalLocation);
            this.gbBase.Controls.Add(this.lblPasswordMan);
            this.gbBase.Controls.Add(this.lblPassword);
            this.gbBase.Controls.Add(this.txtPassword);
            this.gbBase.Controls.Add(this.lblEmail);
            this.gbBase.Controls.Add(this.txtEmail);
            this.gbBase.Controls.Add(this.lblWebSite);
            this.gbBase.Controls.Add(this.txtWebSite);
            this.gbBase.Controls.Add(this.lblContactPerson);
            this.gbBase.Controls.Add(this.txtContactPerson);
            this.gbBase.Controls.Add(this.ucLicence);
            this.gbBase.Controls.Add(this.lblHoldLocation);
            this.gbBase.Controls.Add(this.cboHoldSalLocation);
            
        }

        public override void SetFormLoad()
        {
            // The lists are loaded before the bindings below are added, so each bound
            // SelectedValue can find a matching item when the current row is first shown.
            this.cboStation.SetDropDown();
            this.cboLocality.SetDropDown();
            this.cboCustumer.SetDropDown();
            this.cboSupplier.SetDropDown();
            this.cboNonSalLocation.SetDropDown();
            this.cboHoldSalLocation.SetDropDown();
            // The licence control runs its own load step alongside the combos, before the field
            // bindings are made.
            this.ucLicence.SetFormLoad();

            // OnPropertyChanged pushes every change, such as each keystroke, into the current
            // Branch_Mas row at once, not only when focus leaves the control.
            this.txtNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "No", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtAlias.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Alias", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Address", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtPincode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Pincode", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            // The screen labels and column names differ here: Phone is stored in Phone1 and Mobile
            // in Phone2.
            this.txtPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Phone1", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Phone2", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Fax", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtBranch.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Branch", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtEDILOC1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "EDILoc1", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtEDILOC2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "EDILoc2", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Email", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtWebSite.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Website", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtContactPerson.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Contact", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Pwd", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            // Combos bind SelectedValue rather than Text, so the row stores the foreign-key id of
            // the chosen station, locality, customer, supplier or location, not its display text.
            this.cboStation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FKStationID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboLocality.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FKLocalityID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboCustumer.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FKCustomerID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboSupplier.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FKSupplierID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboNonSalLocation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FKNonSaleableID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboHoldSalLocation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FKHoldLocationID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            // txtBranch is handed to the base form as the control that should receive focus first.
            this.FirstControlToFocused = txtBranch;
        }


        /// <summary>
        /// The base fill runs first and loads Branch_Mas; the licence control then fills its own
        /// data into the same dsBranch, using the user id stored by the constructor.
        /// </summary>
        public override void FillDataTable()
        {
            base.FillDataTable();
            ucLicence.FillDataTable(dsBranch, ucLicence, nUID);
        }


        /// <summary>
        /// Only the licence control is refreshed here. The other fields follow the current row on
        /// their own through their bsBase bindings.
        /// </summary>
        public override void FillDataInControls()
        {
            ucLicence.FillDataInControl(dsBranch, ucLicence);
        }
        #endregion


        #region Events

        private void btnEDILOC2_Click(object sender, EventArgs e)
        {
            // On Cancel or close the result is not OK, so the existing EDI path is left unchanged.
            if (System.Windows.Forms.DialogResult.OK == this.dlgEDIPath.ShowDialog())
            {
                // Setting Text also writes the path into the EDILoc2 column through the binding
                // made in SetFormLoad.
                this.txtEDILOC2.Text = dlgEDIPath.SelectedPath;
            
            
            }
        }

        private void btnEDILOC1_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.OK == dlgEDIPath.ShowDialog())
            {
                // Same flow as the local EDI button, but the chosen path goes to txtEDILOC1 and so
                // into the EDILoc1 column.
                txtEDILOC1.Text = dlgEDIPath.SelectedPath;
            }
        }

        private void btnAlias_Click(object sender, EventArgs e)
        {
            // Trim makes a box holding only spaces count as empty, while an alias the user has
            // already typed is never replaced.
            if (txtAlias.Text.Trim() == string.Empty)
            {
                // The alias text comes from the web-service object created in CreateControls, and
                // the Alias binding writes it into the current row.
                txtAlias.Text = objwsBase.wsGetNewAlias();
            }
        }
        #endregion


        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also releases the labels and buttons that were built with
            // this.components in CreateControls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's own cleanup always runs, whether or not the container existed.
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Windows Forms Designer generated code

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
            // bsBase
            this.hlpBase.SetHelpTopic(this.bsBase, null);
            // errRemark
            this.hlpBase.SetHelpTopic(this.errRemark, null);
            // rbnBase
            this.rbnBase.Selectable = false;
            this.rbnBase.Size = new System.Drawing.Size(500, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // gbBase
            this.gbBase.Size = new System.Drawing.Size(1000, 490);
            // slBase
            this.slBase.Enabled = true;
            this.slBase.SetAutoResize(this, true);
            // BranchMaster
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 540);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "BranchMaster";
            this.Text = "Branch Master";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
