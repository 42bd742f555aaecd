/*
 * A Windows Forms master screen for stock locations, built on frmBaseFormView, which does the
 * generic read, validate and save work. The constructor lays out the controls in code. SetFormLoad
 * fills the combos and binds every editor to the master row, and ReadData binds the user and
 * customer grids after the base read. The typed dataset is shared with the tax and product user
 * controls. The product and customer buttons add link rows from filter dialogs. SaveData can flag
 * all linked rows before the base save, and a flag set from the user grid triggers a log-off
 * message after a successful save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;

namespace Dravevo.Inventory
{
    public class StockLocationMaster : Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// A service instance separate from objwsBase. Only the tax and product user controls
        /// receive it; the form's own dataset and alias calls go through objwsBase.
        /// </summary>
        wsTrekkerWinServices.wsStockLocation wsobjStLoc = new wsTrekkerWinServices.wsStockLocation();

        /// <summary>
        /// The same object as dsBase once CreateControls runs, and also handed to both user
        /// controls, so an edit made in any of them is visible to the others and to the base save.
        /// </summary>
        VelveMex.DataSets.dsStockLocation dsStockLocation;
        ZenroLor.BrironexLabel lblNameMan;
        ZenroLor.BrironexLabel lblName;
        ZenroLor.BrironexTextBox txtName;
        ZenroLor.BrironexLabel lblAddress;
        ZenroLor.BrironexRichTextBox txtAddress;
        ZenroLor.BrironexLabel lblStation;
        Dravevo.Custom_Controls.cboStation cboStation;
        ZenroLor.BrironexLabel lblLocality;
        Dravevo.Custom_Controls.cboLocality cboLocality;
        ZenroLor.BrironexLabel lblPincode;
        ZenroLor.BrironexTextBox txtPincode;
        ZenroLor.BrironexLabel lblFax;
        ZenroLor.BrironexTextBox txtFax;
        ZenroLor.BrironexLabel lblPhone;
        ZenroLor.BrironexTextBox txtPhone;
        ZenroLor.BrironexLabel lblMobile;
        ZenroLor.BrironexTextBox txtMobile;
        ZenroLor.BrironexLabel lblMail;
        ZenroLor.BrironexTextBox txtMail;
        ZenroLor.BrironexLabel lblWeb;
        ZenroLor.BrironexTextBox txtWeb;
        ZenroLor.BrironexLabel lblPostAccount;
        Dravevo.Custom_Controls.cboAccount cboAccount;
        ZenroLor.BrironexCheckBox chkIsBillLoc;
        ZenroLor.BrironexCheckBox chkIsAllProd;
        ZenroLor.BrironexCheckBox chkIsDiffTax;
        ZenroLor.BrironexLabel lblServerName;
        ZenroLor.BrironexTextBox txtServerName;
        ZenroLor.BrironexLabel lblDBName;
        ZenroLor.BrironexTextBox txtDBName;
        ZenroLor.BrironexLabel lblUName;
        ZenroLor.BrironexTextBox txtUName;
        ZenroLor.BrironexLabel lblDefaultUser;
        Dravevo.Custom_Controls.cboUser cboUser;
        ZenroLor.BrironexLabel lblBranchMan;
        ZenroLor.BrironexLabel lblBranch;
        private Dravevo.Custom_Controls.cboBranch cboBranch;
        ZenroLor.BrironexLabel lblPwd;
        ZenroLor.BrironexTextBox txtPwd;
        ZenroLor.BrironexGroupBox gbTax;
        ZenroLor.BrironexGroupBox gbProduct;
        private Dravevo.User_Controls.ucLocTax ucLocTax;
        private Dravevo.User_Controls.ucLocProduct ucLocProduct;
        private ZenroLor.BrironexButton btnProduct;
        ZenroLor.BrironexGroupBox gbUser;
        ZenroLor.BrironexTrueDbGridNew dgUser;
        ZenroLor.BrironexLabel lblAlias;
        ZenroLor.BrironexTextBox txtAlias;
        ZenroLor.BrironexButton btnAlias;
        ZenroLor.BrironexCheckBox chkIsAllCustomer;
        ZenroLor.BrironexButton btnCustomer;
        ZenroLor.BrironexGroupBox gbCustomer;
        ZenroLor.BrironexTrueDbGridNew dgCustomer;
        private Custom_Controls.ddCustomer ddCustomer;
        /// <summary>
        /// Set only by dgUser_BeforeColumnUpdate and read by SaveData. It keeps its value across
        /// saves until the next edit of the Select column recalculates it.
        /// </summary>
        private bool IsWarnUser;
        /// <summary>
        /// Created in CreateControls, not in InitializeComponent. Dispose checks it for null before
        /// disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent runs first so the base form's components exist before CreateControls
        /// uses them. nUID is stored here and later becomes FKLocationID on every product or
        /// customer row added by the buttons.
        /// </summary>
        public StockLocationMaster(Object Tag, long nUID)
        {
            InitializeComponent();

            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }
        public override void CreateControls()
        {
            // objwsBase must be assigned before the next two lines, because both the dataset and
            // UniqueColumn are read from it.
            objwsBase = new wsTrekkerWinServices.wsStockLocation();
            // Both names point to one dataset, so the base class and this form work on the same
            // rows.
            dsBase = dsStockLocation = ((wsTrekkerWinServices.wsStockLocation)objwsBase).dsStockLocation;
            UniqueColumn = ((wsTrekkerWinServices.wsStockLocation)objwsBase).UniqueColumn;

            // Every simple binding added in SetFormLoad goes through bsBase, so the editors show
            // and edit the current Loc_Mas row.
            bsBase.DataSource = dsStockLocation.Loc_Mas;
            // Built before the labels, check boxes, group boxes and buttons below, because each of
            // them is given this container.
            components = new System.ComponentModel.Container();

            // Index 0 puts gbBase at the front of the z-order, so the controls added to it are not
            // hidden by other children of the form.
            this.Controls.SetChildIndex(gbBase, 0);
            lblNameMan = new ZenroLor.BrironexLabel(components, 5, 37, "lblNameMan", true);
            lblName = new ZenroLor.BrironexLabel(components, 15, 15, 90, 25, "Name", "lblName");
            // MaxLength on the text boxes caps what can be typed before the value reaches the
            // bound column, for example 50 for the name and 200 for the address.
            txtName = new ZenroLor.BrironexTextBox(125, 15, 320, 22, "txtName", 0, true, false, 0, true);
            txtName.MaxLength = 50;

            lblAddress = new ZenroLor.BrironexLabel(components, 15, 69, 90, 25, "Address", "lblAddress");
            txtAddress = new ZenroLor.BrironexRichTextBox(125, 69, 320, 59, "txtAddress", 3, true, true);
            txtAddress.MaxLength = 200;

            lblStation = new ZenroLor.BrironexLabel(components, 15, 130, 80, 25, "Station", "lblStation");
            cboStation = new Dravevo.Custom_Controls.cboStation(125, 130, 116, 22, "cboStation", 4, true);

            lblLocality = new ZenroLor.BrironexLabel(components, 250, 130, 80, 25, "Locality", "lblLocality");
            cboLocality = new Dravevo.Custom_Controls.cboLocality(330, 130, 116, 22, "cboLoc", 5, true);

            lblPincode = new ZenroLor.BrironexLabel(components, 15, 157, 80, 25, "Pincode", "lblPincode");
            txtPincode = new ZenroLor.BrironexTextBox(125, 157, 116, 22, "txtPincode", 6, true, true, 0, true);
            txtPincode.MaxLength = 20;

            lblFax = new ZenroLor.BrironexLabel(components, 250, 157, 80, 25, "Fax", "lblFax");
            txtFax = new ZenroLor.BrironexTextBox(330, 157, 116, 22, "txtFax", 7, true, false, 0, true);
            txtFax.MaxLength = 20;

            lblPhone = new ZenroLor.BrironexLabel(components, 15, 184, 80, 25, "Phone", "lblPhone");
            txtPhone = new ZenroLor.BrironexTextBox(125, 184, 116, 22, "txtPhone", 8, true, false, 0, true);
            txtPhone.MaxLength = 20;

            lblMobile = new ZenroLor.BrironexLabel(components, 250, 184, 80, 25, "Mobile", "lblMobile");
            txtMobile = new ZenroLor.BrironexTextBox(330, 184, 116, 22, "txtMobile", 9, true, false, 0, true);
            txtMobile.MaxLength = 20;

            lblMail = new ZenroLor.BrironexLabel(components, 15, 211, 60, 25, "EMail", "lblMail");
            txtMail = new ZenroLor.BrironexTextBox(125, 211, 320, 22, "txtMail", 10, true, false, 0, true);
            txtMail.MaxLength = 50;

            lblWeb = new ZenroLor.BrironexLabel(components, 15, 238, 80, 25, "WebSite", "lblWeb");
            txtWeb = new ZenroLor.BrironexTextBox(125, 238, 320, 22, "txtWeb", 11, true, false, 0, true);
            txtWeb.MaxLength = 50;

            lblBranchMan = new ZenroLor.BrironexLabel(components, 455, 15, "lblBranchMan", true);
            lblBranch = new ZenroLor.BrironexLabel(components, 465, 15, 80, 25, "Branch", "lblBranch");
            cboBranch = new Dravevo.Custom_Controls.cboBranch(595, 15, 330, 22, "cboBranch", 17, true);

            lblPostAccount = new ZenroLor.BrironexLabel(components, 465, 42, 110, 25, "Posting Account", "lblPostAccount");
            cboAccount = new Dravevo.Custom_Controls.cboAccount(595, 42, 330, 22, "cboAccount", 12, true);

            chkIsBillLoc = new ZenroLor.BrironexCheckBox(components, 465, 150, 90, 22, "chkIsBillLoc", "Billing Location", 18, true);
            chkIsAllProd = new ZenroLor.BrironexCheckBox(components, 465, 177, 80, 22, "chkIsAllProd", "All Product", 19, true);
            // These CheckedChanged handlers also run when a binding changes Checked while records
            // load, so the enabled state of the related controls follows the data as well as user
            // clicks.
            chkIsAllProd.CheckedChanged += new EventHandler(chkIsAllProd_CheckedChanged);
            chkIsDiffTax = new ZenroLor.BrironexCheckBox(components, 465, 204, 80, 22, "chkIsDiffTax", "Different Tax", 21, true);
            chkIsDiffTax.CheckedChanged += new EventHandler(chkIsDiffTax_CheckedChanged);

            lblServerName = new ZenroLor.BrironexLabel(components, 465, 69, 100, 25, "Server Name", "lblServerName");
            txtServerName = new ZenroLor.BrironexTextBox(595, 69, 116, 22, "txtServerName", 13, true, false, 0, true);
            txtServerName.MaxLength = 50;

            lblDBName = new ZenroLor.BrironexLabel(components, 720, 69, 80, 25, "DataBase", "lblDBName");
            txtDBName = new ZenroLor.BrironexTextBox(805, 69, 121, 22, "txtDBName", 14, true, false, 0, true);
            txtDBName.MaxLength = 50;

            lblUName = new ZenroLor.BrironexLabel(components, 465, 96, 100, 25, "User Name", "lblUName");
            txtUName = new ZenroLor.BrironexTextBox(595, 96, 116, 22, "txtUName", 15, true, false, 0, true);
            txtUName.MaxLength = 50;

            lblPwd = new ZenroLor.BrironexLabel(components, 465, 123, 80, 25, "Password", "lblPwd");
            txtPwd = new ZenroLor.BrironexTextBox(595, 123, 116, 22, "txtPwd", 16, true, false, 0, true);
            txtPwd.MaxLength = 50;

            lblDefaultUser = new ZenroLor.BrironexLabel(components, 15, 414, 100, 25, "Default User", "lblDefaultUser");
            cboUser = new Dravevo.Custom_Controls.cboUser(125, 414, 116, 22, "cboUser", 18, true);

            gbTax = new ZenroLor.BrironexGroupBox(components, 665, 275, 340, 215, "Tax Detail", "gbTax", 27, true);
            gbProduct = new ZenroLor.BrironexGroupBox(components, 5, 275, 335, 215, "Product Detail", "gbProduct", 25, true);


            // Both user controls receive the shared dataset and the second service instance.
            // ParentTran passed here is whatever the base holds at this point; SetFormLoad sets it
            // to this form before their own SetFormLoad runs.
            ucLocTax = new Dravevo.User_Controls.ucLocTax(5, 5, dsStockLocation, ParentTran,wsobjStLoc);
            // Fill docking makes each user control take the whole of the group box it is added to
            // below.
            ucLocTax.Dock = System.Windows.Forms.DockStyle.Fill;
            ucLocTax.ddTax.Size = new System.Drawing.Size(80, 50);
            ucLocTax.TabIndex = 22;

            ucLocProduct = new Dravevo.User_Controls.ucLocProduct(5, 5, dsStockLocation, ParentTran,wsobjStLoc);
            ucLocProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            ucLocProduct.TabIndex = 24;

            btnProduct = new ZenroLor.BrironexButton(components, 580, 175, 80, 27, 20, true, "Product", "btnProduct");
            btnProduct.Click+=new EventHandler(btnProduct_Click);
            
            gbUser = new ZenroLor.BrironexGroupBox(components, 720, 92, 207, 180, "", "gbUser", 24, true);
            // Add and delete are turned off, so users can only edit the UserLoc rows the data
            // already holds. Layout saving is off, although ReadData still loads a layout.
            dgUser = new ZenroLor.BrironexTrueDbGridNew(0, 0, 228, 195, "dgUser", "", 1, true);
            dgUser.Dock= System.Windows.Forms.DockStyle.Fill;
            dgUser.IsSaveLayout = false;
            dgUser.AllowAddNew = false;
            dgUser.AllowDelete = false;
            // Only the before-update event is handled on this grid; it decides IsWarnUser.
            dgUser.BeforeColumnUpdate +=new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(dgUser_BeforeColumnUpdate);
            
            lblAlias = new ZenroLor.BrironexLabel(components, 15, 42, 90, 25, "Alias", "lblAlias");
            // btnAlias can fill this box from the service when it is left blank.
            txtAlias = new ZenroLor.BrironexTextBox(125, 42, 150, 22, "txtAlias", 0, true, false, 1, true);
            
            btnAlias = new ZenroLor.BrironexButton(components, 280, 42, 60, 23, 2, true, "...", "btnAlias");
            btnAlias.Click += new EventHandler(btnAlias_Click);

            chkIsAllCustomer = new ZenroLor.BrironexCheckBox(components, 465, 231, 80, 22, "chkIsAllCustomer", "All Customer", 21, true);
            chkIsAllCustomer.CheckedChanged += new EventHandler(chkIsAllCustomer_CheckedChanged);

            btnCustomer = new ZenroLor.BrironexButton(components, 580, 229, 80, 27, 23, true, "Customer", "btnCustomer");
            btnCustomer.Click+=new EventHandler(btnCustomer_Click);
            
            gbCustomer = new ZenroLor.BrironexGroupBox(components, 340, 275, 325, 215, "Customer Detail", "gbCustomer", 26, true);
            dgCustomer = new ZenroLor.BrironexTrueDbGridNew(2, 2, 228, 195, "dgCustomer", "", 1, true);
            dgCustomer.Dock= System.Windows.Forms.DockStyle.Fill;
            dgCustomer.IsSaveLayout = false;
            // The before handler rejects duplicate customers, and the after handler copies the
            // chosen customer's key into the row. Both read the key from ddCustomer.
            dgCustomer.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(dgCustomer_BeforeColumnUpdate);
            dgCustomer.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgCustomer_AfterColumnUpdate);
            
            // Added to gbBase below and attached to the grid's Customer column in ReadData.
            ddCustomer = new Dravevo.Custom_Controls.ddCustomer();

            // gbBase hosts every editor. The user controls and grids are nested inside their own
            // group boxes further down.
            gbBase.Controls.Add(ddCustomer);
            gbBase.Controls.Add(lblNameMan);
            gbBase.Controls.Add(lblName);
            gbBase.Controls.Add(txtName);
            gbBase.Controls.Add(lblAddress);
            gbBase.Controls.Add(txtAddress);

            gbBase.Controls.Add(lblLocality);
            gbBase.Controls.Add(cboLocality);
            gbBase.Controls.Add(lblStation);
            gbBase.Controls.Add(cboStation);
            gbBase.Controls.Add(lblPincode);
            gbBase.Controls.Add(txtPincode);

            gbBase.Controls.Add(lblFax);
            gbBase.Controls.Add(txtFax);
            gbBase.Controls.Add(lblMail);
            gbBase.Controls.Add(txtMail);

            gbBase.Controls.Add(lblMobile);
            gbBase.Controls.Add(txtMobile);
            gbBase.Controls.Add(lblPhone);
            gbBase.Controls.Add(txtPhone);
            gbBase.Controls.Add(lblWeb);
            gbBase.Controls.Add(txtWeb);

            gbBase.Controls.Add(lblPostAccount);
            gbBase.Controls.Add(cboAccount);
            gbBase.Controls.Add(lblDBName);
            gbBase.Controls.Add(txtDBName);
            gbBase.Controls.Add(lblServerName);
            gbBase.Controls.Add(txtServerName);

            gbBase.Controls.Add(chkIsDiffTax);
            gbBase.Controls.Add(chkIsBillLoc);
            gbBase.Controls.Add(chkIsAllProd);

            gbBase.Controls.Add(lblUName);
            gbBase.Controls.Add(txtUName);
            gbBase.Controls.Add(lblPwd);
            gbBase.Controls.Add(txtPwd);

            gbBase.Controls.Add(gbProduct);
            gbBase.Controls.Add(gbTax);

            gbBase.Controls.Add(lblBranchMan);
            gbBase.Controls.Add(lblBranch);
            gbBase.Controls.Add(cboBranch);
            gbBase.Controls.Add(lblDefaultUser);
            gbBase.Controls.Add(cboUser);

            gbTax.Controls.Add(ucLocTax);
            gbProduct.Controls.Add(ucLocProduct);
            gbBase.Controls.Add(btnProduct);
            gbBase.Controls.Add(gbUser);
            gbUser.Controls.Add(dgUser);
            gbBase.Controls.Add(lblAlias);
            gbBase.Controls.Add(txtAlias);
            gbBase.Controls.Add(btnAlias);
            gbBase.Controls.Add(chkIsAllCustomer);
            gbBase.Controls.Add(btnCustomer);
            gbBase.Controls.Add(gbCustomer);
            gbCustomer.Controls.Add(dgCustomer);
        }

        /// <summary>
        /// Runs after CreateControls, once the controls exist. It fills the lists and then attaches
        /// the bindings.
        /// </summary>
        public override void  SetFormLoad()
        {
            // The combos are filled before their SelectedValue bindings are attached further down,
            // so a bound key can be matched to an item in the list.
            cboAccount.SetDropDown();
            cboLocality.SetDropDown();
            cboStation.SetDropDown();
            cboUser.SetDropDown();
            cboBranch.SetDropDown();
            // OnPropertyChanged writes each change to the row as soon as it happens, not on
            // validation. The final "" is shown in the control when the column holds DBNull.
            txtWeb.DataBindings.Add(new Binding("Text", bsBase, "WebSite", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtName.DataBindings.Add(new Binding("Text", bsBase, "StockLocation", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtAddress.DataBindings.Add(new Binding("Text", bsBase, "Address", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtFax.DataBindings.Add(new Binding("Text", bsBase, "Fax", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtMail.DataBindings.Add(new Binding("Text", bsBase, "Email", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtPhone.DataBindings.Add(new Binding("Text", bsBase, "Phone1", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtMobile.DataBindings.Add(new Binding("Text", bsBase, "Phone2", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtPincode.DataBindings.Add(new Binding("Text", bsBase, "PinCode", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtPwd.DataBindings.Add(new Binding("Text", bsBase, "Password", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtUName.DataBindings.Add(new Binding("Text", bsBase, "ServerUser", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtServerName.DataBindings.Add(new Binding("Text", bsBase, "ServerName", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtDBName.DataBindings.Add(new Binding("Text", bsBase, "DataBaseName", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtAlias.DataBindings.Add(new Binding("Text", bsBase, "Alias", false, DataSourceUpdateMode.OnPropertyChanged, ""));

            // These bind key columns to each combo's SelectedValue, so the row stores the ID and
            // the combo shows the matching item.
            cboLocality.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKLocalityID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboStation.DataBindings.Add(new Binding("SelectedValue", bsBase, "FkStationID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboAccount.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKAccountID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboUser.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKDefaultUserID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboBranch.DataBindings.Add(new Binding("SelectedValue", bsBase, "FKBranchID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The check box bindings make the CheckedChanged handlers fire whenever loaded data
            // changes Checked.
            chkIsBillLoc.DataBindings.Add(new Binding("Checked", bsBase, "IsBillingLocation", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            chkIsAllProd.DataBindings.Add(new Binding("Checked", bsBase, "IsAllProduct", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            chkIsDiffTax.DataBindings.Add(new Binding("Checked", bsBase, "IsDifferentTax", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            
            chkIsAllCustomer.DataBindings.Add(new Binding("Checked", bsBase, "IsAllCustomer", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The user controls get this form as ParentTran before their SetFormLoad, replacing
            // the value they received at construction.
            ucLocTax.ParentTran = this;
            ucLocTax.SetFormLoad();

            ucLocProduct.ParentTran = this;
            ucLocProduct.SetFormLoad();

            FirstControlToFocused = txtName;
            // The default user combo is still filled and bound above but is hidden, so
            // FKDefaultUserID can't be changed from this form.
            lblDefaultUser.Visible = false;
            cboUser.Visible = false;
        }
        /// <summary>
        /// base.ReadData comes first. The grids are then bound to UserLoc and CustLoc, with each
        /// saved layout loaded before binding. The layout key is this.Name, which
        /// InitializeComponent sets.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            base.ReadData(nMode);
            UIGeneral.LoadLayout(dgUser, this.Name);
            dgUser.SetDataBinding(dsStockLocation, dsStockLocation.UserLoc.TableName, true);
            dgUser.ColumnFooters = false;
            UIGeneral.LoadLayout(dgCustomer, this.Name);
            dgCustomer.SetDataBinding(dsStockLocation, dsStockLocation.CustLoc.TableName, true);
            // The drop-down is attached to the Customer column and filled, so picking a name in
            // the grid sets the PKID value that both dgCustomer handlers read.
            dgCustomer.SetDropDown(ddCustomer, "Customer");
            ddCustomer.SetDropDown();
            // Called directly because the tax control's enabled state only changes through
            // CheckedChanged, which doesn't fire if loading leaves Checked unchanged.
            ValidTax();
        }

        /// <summary>
        /// UpdateData commits cell edits still open in the tax, product and customer grids into the
        /// dataset, so base validation and the save see them. dgUser is not flushed here.
        /// </summary>
        public override bool ValidData()
        {
            ucLocTax.dgTax.UpdateData();
            ucLocProduct.dgProduct.UpdateData();
            dgCustomer.UpdateData();
            return base.ValidData();
        }

        /// <summary>
        /// Reads Loc_Mas[0], so a master row must exist. Each confirm prompt appears only when its
        /// "all" flag is set and there are link rows. Choosing Yes sets ModeForm to 2 on every link
        /// row of that kind; No leaves them as they are. The log-off message appears only when
        /// base.SaveData returns true and IsWarnUser is set.
        /// </summary>
        public override bool SaveData()
        {
            Boolean isTrue = false;
            
                if (dsStockLocation.Loc_Mas[0].IsAllCustomer && dsStockLocation.CustLoc.Rows.Count > 0 && DialogResult.Yes == SystemClass.GlobalError.Show("IsAllCust", "Customer", MessageBoxButtons.YesNo))
                {
                    // Every CustLoc row gets ModeForm 2, including rows added earlier in the same
                    // session.
                    foreach (VelveMex.BrironexDataRow dr in dsStockLocation.CustLoc)
                    {
                        VelveMex.DataSets.drCustomerLOCDtl drR = (VelveMex.DataSets.drCustomerLOCDtl)dr;
                        drR.ModeForm = 2;
                    }
                }
                if (dsStockLocation.Loc_Mas[0].IsAllProduct && dsStockLocation.ProdLoc_Lnk.Rows.Count > 0 && DialogResult.Yes == SystemClass.GlobalError.Show("IsAllProd", "Product", MessageBoxButtons.YesNo ))
                {
                    foreach (VelveMex.BrironexDataRow dr in dsStockLocation.ProdLoc_Lnk)
                    {
                        VelveMex.DataSets.drProdLoc_Lnk drR = (VelveMex.DataSets.drProdLoc_Lnk)dr;
                        drR.ModeForm = 2;
                    }
                }
                // The result of the base save is returned unchanged; the message box below doesn't
                // affect it.
                isTrue = base.SaveData();
                if (isTrue && IsWarnUser)
                {
                    SwilMessageBox messageBox = new SwilMessageBox();
                    messageBox.Show(SystemClass.GlobalError.GetMessage("UserLogOff"), "LogOFf", false, this);

                }
                return isTrue;
            
        }

        /// <summary>
        /// With "All Product" checked, both the button and the product grid are disabled, so no
        /// single product links can be added or edited. Unchecking enables them again.
        /// </summary>
        void chkIsAllProd_CheckedChanged(object sender, EventArgs e)
        {
            btnProduct.Enabled = !chkIsAllProd.Checked;
            ucLocProduct.dgProduct.Enabled = !chkIsAllProd.Checked;
        }

        void chkIsDiffTax_CheckedChanged(object sender, EventArgs e)
        {
            ValidTax();
        }

        /// <summary>
        /// Opens the product filter modally and then reads dsProduct whatever way the dialog was
        /// closed. For each row marked Selected, a link row is added only if ProdLoc_Lnk has no row
        /// for that product other than rows with ModeForm 2. For example, if products 5 and 7 are
        /// selected and 5 is already linked, only 7 is added. Rows added earlier in the loop count
        /// too, so a product repeated in the result is added once.
        /// </summary>
        void btnProduct_Click(object sender, EventArgs e)
        {
            Dravevo.Reports.frmFilterProduct frmFilter = new Dravevo.Reports.frmFilterProduct();
            frmFilter.ShowDialog();
            System.Data.DataSet dsTemp = new System.Data.DataSet();
            dsTemp = frmFilter.dsProduct;
            if (dsTemp != null && dsTemp.Tables.Count > 0)
            {
                foreach (DataRow dr in dsTemp.Tables[0].Rows)
                {
                    if (SwilConvert.ToBoolean(dr["Selected"]))
                    {
                        VelveMex.DataSets.drProdLoc_Lnk[] sRow = dsStockLocation.ProdLoc_Lnk.GetSelectedRows("FKProdID  = " + SwilConvert.ToInt64(dr["PKProdID"]) + "And ModeForm <> 2 ");
                        if (sRow.Length == 0)
                        {
                            // The new row is tied to the location by nUID and starts with ModeForm
                            // 0.
                            VelveMex.DataSets.drProdLoc_Lnk drow = dsStockLocation.ProdLoc_Lnk.GetNewRow();
                            drow.FKProdID = SwilConvert.ToInt64(dr["PKProdID"]);
                            drow.NameToDisplay = SwilConvert.ToString(dr["NameToDisplay"]);
                            drow.FKLocationID = nUID;
                            drow.ModeForm = 0;
                            dsStockLocation.ProdLoc_Lnk.Rows.Add(drow);
                            // AcceptChanges after each add marks the table's rows Unchanged, so
                            // DataRowState does not show this row as Added.
                            dsStockLocation.ProdLoc_Lnk.AcceptChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same enabling rule as the product check box, applied to the customer button and grid.
        /// </summary>
        void chkIsAllCustomer_CheckedChanged(object sender, EventArgs e)
        {
            btnCustomer.Enabled = !chkIsAllCustomer.Checked;
            dgCustomer.Enabled = !chkIsAllCustomer.Checked;
        }

        /// <summary>
        /// Same flow as btnProduct_Click, but for customers. It reads dsParty, checks FKCustomerID
        /// for duplicates, and fills the Customer display column.
        /// </summary>
        void btnCustomer_Click(object sender, EventArgs e)
        {
            Dravevo.Reports.frmFilterCustomer frmFilter = new Dravevo.Reports.frmFilterCustomer();
            frmFilter.ShowDialog();
            System.Data.DataSet  dsTemp = new System.Data.DataSet();
            dsTemp = frmFilter.dsParty;
            if (dsTemp != null && dsTemp.Tables.Count > 0)
            {
                foreach (DataRow dr in dsTemp.Tables[0].Rows)
                {
                    if (SwilConvert.ToBoolean(dr["Selected"]))
                    {
                        VelveMex.DataSets.drCustomerLOCDtl[] sRow = dsStockLocation.CustLoc.GetSelectedRows("FKCustomerID  = " + SwilConvert.ToInt64(dr["PKCustomerID"]) + "And ModeForm <> 2 ");
                        if (sRow.Length == 0)
                        {
                            VelveMex.DataSets.drCustomerLOCDtl drow = dsStockLocation.CustLoc.GetNewRow();
                            drow.FKCustomerID = SwilConvert.ToInt64(dr["PKCustomerID"]);
                            drow.Customer = SwilConvert.ToString(dr["Customer"]);
                            drow.FKLocationID = nUID;
                            drow.ModeForm = 0;
                            dsStockLocation.CustLoc.Rows.Add(drow);
                            dsStockLocation.CustLoc.AcceptChanges();
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Asks the service for a new alias only when the box is empty or whitespace, so an alias
        /// that is already typed is kept. Setting Text writes to the Alias column through the
        /// OnPropertyChanged binding.
        /// </summary>
        void btnAlias_Click(object sender, EventArgs e)
        {
            if (txtAlias.Text.Trim() == string.Empty)
            {
                txtAlias.Text = objwsBase.wsGetNewAlias();
            }
        }

        /// <summary>
        /// Recalculates IsWarnUser only for edits to the Select column, and only when no UserLoc
        /// row for the logged-in user has Select = 0. The flag is then set if the grid's current
        /// row belongs to that user and its Select value in the dataset is true. It reads the
        /// stored value, not the value being entered.
        /// </summary>
        void dgUser_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            
            // Doubling single quotes keeps the ID a valid string literal in the Select expression,
            // so the ID a'b becomes 'a''b'.
            DataRow[] drcheck = dsStockLocation.UserLoc.Select("FKUserID= '" + SwilConvert.ToString(SystemClass.General.gblstrUserID).Replace("'", "''") + "' and Select=0");

            if (e.Column.DataColumn.DataField == "Select" && drcheck.Length == 0)
            {
                
                // dgUser.Row is used as the index into UserLoc, so this relies on grid rows lining
                // up with the table's row order.
                if (dsStockLocation.UserLoc[dgUser.Row].FKUserID == SystemClass.General.gblstrUserID && dsStockLocation.UserLoc[dgUser.Row].Select)
                {
                    IsWarnUser = true;
                }
                else
                {
                    IsWarnUser = false;
                }
            }
        }

        /// <summary>
        /// Runs only after the before-update check has accepted the edit. It copies the key of the
        /// customer chosen in ddCustomer into the current row, because the grid column holds only
        /// the customer name. The grid row index is used as the CustLoc index.
        /// </summary>
        void dgCustomer_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "Customer")
            {
                dsStockLocation.CustLoc[dgCustomer.Row].FKCustomerID = SwilConvert.ToInt64(ddCustomer.Columns["PKID"].Value);
            }
        }

        /// <summary>
        /// A blank customer value skips the check. Otherwise, if another CustLoc row other than
        /// those with ModeForm 2 already has the chosen customer's key, the edit is cancelled and
        /// the "Exist" message is shown. The key is read from ddCustomer, the same value the
        /// after-update handler writes.
        /// </summary>
        void dgCustomer_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "Customer")
            {
                if (SwilConvert.ToString(e.Column.DataColumn.Value) != string.Empty)
                {
                    DataRow[] drcheck = dsStockLocation.CustLoc.Select("FKCustomerID =" + SwilConvert.ToInt64(ddCustomer.Columns["PKID"].Value) + "And ModeForm <> 2");
                    if (drcheck.Length > 0)
                    {
                        e.Cancel = true;
                        SystemClass.GlobalError.Show("Exist");
                    }
                }
            }
        }
        /// <summary>
        /// Called from ReadData and from the Different Tax check box, so the tax grid can only be
        /// edited when that box is checked.
        /// </summary>
        private void ValidTax()
        {
            ucLocTax.Enabled = chkIsDiffTax.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if disposal happens before CreateControls has run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the base form's members inside BeginInit/EndInit and a suspended layout, then
        /// fixes the size at 1010 by 650. It sets Name, which ReadData passes to LoadLayout as the
        /// layout key for both grids.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            this.SuspendLayout();
            this.hlpBase.SetHelpTopic(this.bsBase, null);
            this.hlpBase.SetHelpTopic(this.errRemark, null);
            this.rbnBase.Selectable = false;
            this.rbnBase.Size = new System.Drawing.Size(1010, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            this.slBase.Enabled = true;
            this.slBase.SetAutoResize(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "StockLocationMaster";
            this.Text = "Stock Location";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
