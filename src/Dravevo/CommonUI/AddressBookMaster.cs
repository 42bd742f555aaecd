/*
 * Presents one address-book record for editing on the shared base view form: name, alias, address,
 * station, locality, contact fields and two dates. The constructor runs the designer setup, stores
 * Tag and nUID, then calls CreateControls. CreateControls takes the wsAddressBook service object
 * and its dataset as the base form's service, dataset and unique column, points bsBase at
 * tblAddressBook_Mas, and builds the controls inside gbBase. SetFormLoad prepares the two combo
 * boxes and binds every input to a column of bsBase, so CreateControls has to run before it. Label
 * printing opens the printing settings dialog from a ribbon button or from Alt+O.
 */
#region USE

using System;
using System.Windows.Forms;
using VelveMex;
using ZenroLor;
using GeneralClass;

#endregion USE

namespace Dravevo.CommonUI
{
    public class AddressBookMaster : Base.frmBaseFormView
    {
        #region Dependent Objects

        /// <summary>
        /// Same object as dsBase after CreateControls; kept as the typed dataset so its tables can
        /// be reached by name.
        /// </summary>
        private VelveMex.DataSets.dsAddressBook dsAddressBook;

        #endregion Dependent Objects

        #region Controls Definition

        #region Controls

        /// <summary>
        /// lblNameMan is built by a different constructor that takes no caption argument.
        /// </summary>
        private BrironexLabel lblNameMan, lblName, lblAddress, lblAlias, lblLocality, lblStation,
            lblPincode, lblFax, lblMail, lblMobile, lblPhone, lblWeb, lblDOB, lblDOW;

        private BrironexTextBox txtName, txtPincode, txtFax, txtMail, txtMobile, txtPhone, txtWeb, txtAlias;

        private BrironexButton btnAlias;

        private BrironexRichTextBox txtAddress;

        private Custom_Controls.cboLocality cboLocality;

        private Custom_Controls.cboStation cboStation;

        private BrironexDateTimePicker dtpDOB, dtpDOW;

        #endregion Controls

        #region Ribbon bar Controls

        private BrironexRibbonButton rbtnPrintLabel;

        #endregion Ribbon Bar Controls

        /// <summary>
        /// Container handed to the label and button constructors; created in CreateControls and
        /// disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion Controls Definition

        #region Methods

        #region Constructors and Destructors

        public AddressBookMaster(object Tag, long nUID)
        {
            // InitializeComponent applies the designer settings to the inherited bsBase, ribbon
            // and gbBase before CreateControls adds to them.
            this.InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            this.CreateControls();
        }

        #endregion Constructors and Destructors

        #region UserDefined Functions

        public override void CreateControls()
        {
            // The service object supplies the dataset, the unique column and, through
            // wsGetNewAlias, new alias values.
            this.objwsBase = new wsTrekkerWinServices.wsAddressBook();

            // Chained assignment: dsBase and dsAddressBook refer to the same dataset taken from
            // the service, so changes made through the base form are visible here.
            this.dsBase = this.dsAddressBook = ((wsTrekkerWinServices.wsAddressBook)this.objwsBase).dsAddressBook;
            this.UniqueColumn = this.objwsBase.UniqueColumn;
            // Every binding in SetFormLoad resolves its column name against this table.
            this.bsBase.DataSource = this.dsAddressBook.tblAddressBook_Mas;

            //
            // Add controls to Form GroupBox i.e. gbBase
            //

            this.components = new System.ComponentModel.Container();

            // Index 0 in the form's Controls collection is the front of the z-order, so gbBase
            // sits above the other inherited controls.
            this.Controls.SetChildIndex(this.gbBase, 0);

            #region Labels

            this.lblNameMan = new BrironexLabel(this.components, 5, 27, "lblNameMan", true);

            // Rows sit 27 px apart from y = 40. The 59 px address box spans two rows, so Station
            // starts at y = 155. A second column starts at x = 235 for labels and x = 315 for
            // inputs, used by Locality, Fax and Mobile.
            this.lblName = new BrironexLabel(this.components, 15, 40, 80, 25, "Name", "lblName");

            this.lblAddress = new BrironexLabel(this.components, 15, 94, 80, 25, "Address", "lblAddress");

            this.lblAlias = new BrironexLabel(this.components, 15, 67, 80, 25, "Alias", "lblAlias");

            this.lblLocality = new BrironexLabel(this.components, 235, 155, 70, 25, "Locality", "lblLocality");

            this.lblStation = new BrironexLabel(this.components, 15, 155, 80, 25, "Station", "lblStation");

            this.lblPincode = new BrironexLabel(this.components, 15, 182, 80, 25, "Pincode", "lblPincode");

            this.lblFax = new BrironexLabel(this.components, 235, 182, 60, 25, "Fax", "lblFax");

            this.lblPhone = new BrironexLabel(this.components, 15, 209, 80, 25, "Phone", "lblPhone");

            this.lblMobile = new BrironexLabel(this.components, 235, 209, 60, 25, "Mobile", "lblMobile");

            this.lblMail = new BrironexLabel(this.components, 15, 236, 80, 25, "EMail", "lblMail");

            this.lblWeb = new BrironexLabel(this.components, 15, 263, 80, 25, "Web", "lblWeb");

            this.lblDOB = new BrironexLabel(this.components, 15, 290, 80, 25, "DOB", "lblDOB");

            this.lblDOW = new BrironexLabel(this.components, 15, 317, 80, 25, "DOW", "lblDOW");

            #endregion Labels

            #region TextBoxes

            // The integer after each control name climbs from 0 on txtName to 13 on dtpDOW, with
            // btnAlias at 2, the combos at 4 and 5 and the date pickers at 12 and 13.
            this.txtName = new BrironexTextBox(110, 40, 327, 22, "txtName", 0, true, false, 0, true);

            this.txtAlias = new BrironexTextBox(110, 67, 140, 22, "txtAlias", 1, true, false, 0, true);

            this.txtAddress = new BrironexRichTextBox(110, 94, 327, 59, "txtAddress", 3, true, true);

            this.txtPincode = new BrironexTextBox(110, 182, 120, 22, "txtPincode", 6, true, false, 0, true);

            this.txtFax = new BrironexTextBox(315, 182, 120, 22, "txtFax", 7, true, false, 0, true);

            this.txtPhone = new BrironexTextBox(110, 209, 120, 22, "txtPhone", 8, true, false, 0, true);

            this.txtMobile = new BrironexTextBox(315, 209, 120, 22, "txtMobile", 9, true, false, 0, true);

            this.txtMail = new BrironexTextBox(110, 236, 327, 22, "txtMail", 10, true, false, 0, true);

            this.txtWeb = new BrironexTextBox(110, 263, 327, 22, "txtWeb", 11, true, false, 0, true);

            this.txtName.MaxLength = 50;
            this.txtAlias.MaxLength = 25;
            this.txtAddress.MaxLength = 200;
            this.txtPincode.MaxLength = 20;
            this.txtFax.MaxLength = 20;
            this.txtPhone.MaxLength = 30;
            this.txtMail.MaxLength = 50;
            this.txtMobile.MaxLength = 30;
            this.txtWeb.MaxLength = 50;

            #endregion TextBoxes

            #region Buttons

            // Sits to the right of txtAlias at x 250; y 65 with height 27 lines it up with the 22
            // px box at y 67.
            this.btnAlias = new BrironexButton(this.components, 250, 65, 50, 27, 2, true, "...", "btnAlias");
            this.btnAlias.Click += new EventHandler(this.btnAlias_Click);

            #endregion Buttons

            #region ComboBoxes

            this.cboStation = new Custom_Controls.cboStation(110, 155, 120, 22, "cboStation", 4, true);

            this.cboLocality = new Custom_Controls.cboLocality(315, 155, 120, 22, "cboLoc", 5, true);

            #endregion ComboBoxes

            #region DateTimePickers

            this.dtpDOB = new BrironexDateTimePicker(110, 290, 180, 22, "dtpDOB", 12, true);

            this.dtpDOW = new BrironexDateTimePicker(110, 317, 180, 22, "dtpDOW", 13, true);

            #endregion DateTimePickers

            #region Ribbon Bar Controls

            // The tooltip advertises Alt+O, which AddressBookMaster_KeyDown handles; both the
            // button and the key end in PrintLabel.
            this.rbtnPrintLabel = new BrironexRibbonButton("rbtnPrintLabel", "PrintLabel", "Alt+O", "PrintLabel (<i><u>Alt+O</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            this.rbtnPrintLabel.SmallImage = Properties.Resources.PrintOptions;
            this.rbtnPrintLabel.Click += new EventHandler(this.rbtnPrintLabel_Click);

            #endregion Ribbon Bar Controls

            #region Adding Controls

            this.gbBase.Controls.Add(this.lblNameMan);

            this.gbBase.Controls.Add(this.lblName);
            this.gbBase.Controls.Add(this.txtName);

            this.gbBase.Controls.Add(this.lblAddress);
            this.gbBase.Controls.Add(this.txtAddress);

            this.gbBase.Controls.Add(this.lblLocality);
            this.gbBase.Controls.Add(this.cboLocality);

            this.gbBase.Controls.Add(this.lblStation);
            this.gbBase.Controls.Add(this.cboStation);

            this.gbBase.Controls.Add(this.lblPincode);
            this.gbBase.Controls.Add(this.txtPincode);

            this.gbBase.Controls.Add(this.lblFax);
            this.gbBase.Controls.Add(this.txtFax);

            this.gbBase.Controls.Add(this.lblMail);
            this.gbBase.Controls.Add(this.txtMail);

            this.gbBase.Controls.Add(this.lblMobile);
            this.gbBase.Controls.Add(this.txtMobile);

            this.gbBase.Controls.Add(this.lblPhone);
            this.gbBase.Controls.Add(this.txtPhone);

            this.gbBase.Controls.Add(this.lblWeb);
            this.gbBase.Controls.Add(this.txtWeb);

            this.gbBase.Controls.Add(this.lblDOB);

            this.gbBase.Controls.Add(this.lblDOW);

            this.gbBase.Controls.Add(this.dtpDOB);
            this.gbBase.Controls.Add(this.dtpDOW);

            this.gbBase.Controls.Add(this.lblAlias);
            this.gbBase.Controls.Add(this.txtAlias);
            this.gbBase.Controls.Add(this.btnAlias);

            // The button goes into the inherited home ribbon group, not into gbBase.
            this.rgbHome.Items.Add(this.rbtnPrintLabel);

            #endregion Adding Controls
        }

        public override void SetFormLoad()
        {
            // The combos are prepared before their SelectedValue bindings below, because a combo
            // box can only select a value that is present in its list.
            this.cboLocality.SetDropDown();
            this.cboStation.SetDropDown();

            // OnPropertyChanged writes each change to the current row of bsBase at once instead of
            // waiting for validation.
            this.txtWeb.DataBindings.Add(new Binding("Text", this.bsBase, "Web", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtName.DataBindings.Add(new Binding("Text", this.bsBase, "Name", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtAddress.DataBindings.Add(new Binding("Text", this.bsBase, "Address", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtAlias.DataBindings.Add(new Binding("Text", this.bsBase, "Alias", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtFax.DataBindings.Add(new Binding("Text", this.bsBase, "Fax", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtMail.DataBindings.Add(new Binding("Text", this.bsBase, "Email", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            // Phone maps to Phone1, Mobile to Phone2 and EMail to Email; the column names differ
            // from the captions.
            this.txtPhone.DataBindings.Add(new Binding("Text", this.bsBase, "Phone1", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtMobile.DataBindings.Add(new Binding("Text", this.bsBase, "Phone2", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtPincode.DataBindings.Add(new Binding("Text", this.bsBase, "PinCode", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.dtpDOB.DataBindings.Add(new Binding("Value", this.bsBase, "DOB", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.dtpDOW.DataBindings.Add(new Binding("Value", this.bsBase, "DOW", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            // Both combos bind SelectedValue to foreign-key columns, FKLocalityID and FkStationID,
            // and the two names keep their different case.
            this.cboLocality.DataBindings.Add(new Binding("SelectedValue", this.bsBase, "FKLocalityID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboStation.DataBindings.Add(new Binding("SelectedValue", this.bsBase, "FkStationID", false, DataSourceUpdateMode.OnPropertyChanged, ""));

            // Both the display format and the custom format take the global date format, so each
            // picker shows dates the same way.
            this.dtpDOB.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            this.dtpDOB.CustomFormat = SystemClass.General.gblstrDateFormat;
            this.dtpDOW.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            this.dtpDOW.CustomFormat = SystemClass.General.gblstrDateFormat;

            // txtName is the control the base form focuses first.
            this.FirstControlToFocused = this.txtName;
        }

        #endregion UserDefined Functions

        #region Events Defination

        private void btnAlias_Click(object sender, EventArgs e)
        {
            // Trim makes a blank or space-only alias count as empty; an existing alias is never
            // replaced.
            if (this.txtAlias.Text.Trim() == string.Empty)
            {
                this.txtAlias.Text = this.objwsBase.wsGetNewAlias();
            }
        }

        private void rbtnPrintLabel_Click(object sender, EventArgs e)
        {
            this.PrintLabel();
        }

        private void AddressBookMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // Reacts only to Alt without Ctrl or Shift, and only while the ribbon button is
            // visible and enabled, so the shortcut is available exactly when the button is.
            if (!e.Control && !e.Shift && e.Alt && (e.KeyCode == Keys.O && this.rbtnPrintLabel.Visible && this.rbtnPrintLabel.Enabled))
            {
                this.PrintLabel();
            }
        }

        private void PrintLabel()
        {
            // Passes the dataset's first table; ShowDialog blocks until the settings dialog
            // closes.
            frmAddressPrintingSetting frmAdd = new frmAddressPrintingSetting(dsAddressBook.Tables[0]);
            frmAdd.ShowDialog();
        }

        #endregion Events Defination

        #region Clean Up

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container given to the labels and button before the base form cleans up
            // its own parts.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Clean Up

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
            // bsBase
            // 
            this.hlpBase.SetHelpTopic(this.bsBase, null);
            // 
            // errRemark
            // 
            this.hlpBase.SetHelpTopic(this.errRemark, null);
            // 
            // rbnBase
            // 
            this.rbnBase.Selectable = false;
            this.rbnBase.Size = new System.Drawing.Size(500, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Size = new System.Drawing.Size(500, 520);
            // 
            // slBase
            // 
            this.slBase.Enabled = true;
            this.slBase.SetAutoResize(this, true);
            // 
            // AddressBookMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 520);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "AddressBookMaster";
            this.Text = "Address Book";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddressBookMaster_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Component Designer generated code

        #endregion Methods
    }
}
