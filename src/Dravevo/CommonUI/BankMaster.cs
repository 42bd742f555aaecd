/*
 * Defines a bank master form that edits one row of the Bank_Mas table through the base form's
 * binding source. The constructor builds the designer parts, stores the form tag and record key,
 * then calls CreateControls, which fetches the bank dataset from the bank web service and lays out
 * the labels and inputs in gbBase. SetFormLoad runs later to fill the two combos and bind every
 * input to a Bank_Mas column. The base class owns bsBase, gbBase, dsBase and the record key, and
 * this form only fills them in.
 */
using System.Windows.Forms;
using Dravevo.CommonUI;
using VelveMex.DataSets;
using ZenroLor;
using System.Windows;
using System.Drawing;

namespace Dravevo.CommonUI
{
    public class BankMaster : Base.frmBaseFormView
    {
        #region Declarations
        //Declare Dataset from DataSourcfns
        VelveMex.DataSets.dsBank dsBank;
        private System.ComponentModel.IContainer components;
        //Declare Controls
        private BrironexLabel lblNameMan;

        private BrironexLabel lblName;
        private BrironexTextBox txtName;
        private BrironexLabel lblAddress;
        private BrironexRichTextBox txtAddress;
        private BrironexLabel lblStation;
        private Custom_Controls.cboStation cboStation;
        private BrironexLabel lblLocality;
        private Custom_Controls.cboLocality cboLocality;
        private BrironexLabel lblPincode;
        private BrironexTextBox txtPincode;
        private BrironexLabel lblFax;
        private BrironexTextBox txtFax;
        private BrironexLabel lblPhone;
        private BrironexTextBox txtPhone;
        private BrironexLabel lblMobile;
        private BrironexTextBox txtMobile;
        private BrironexLabel lblMail;
        private BrironexTextBox txtMail;
        private BrironexLabel lblWeb;
        private BrironexTextBox txtWeb;

        #endregion
        //...................DESIGN CODE STARTS HERE........................
        public BankMaster(object Tag, long nUID)
        {
            // Runs before CreateControls so that bsBase, gbBase and the other base parts have been
            // initialized before the bank controls use them.
            InitializeComponent();
            this.Tag = Tag;             //Setting the Form name
            this.nUID = nUID;           //Details form Unique key(nUID),set -1 for add same as AddNew()
            this.CreateControls();      //Creates all the required Controls and the layout
        }
        //Controls are added by code,makes easy to understand
        public override void CreateControls()
        {
            //Mandatory
            objwsBase = new wsTrekkerWinServices.wsBankServices();
            // The service's dataset is stored in both dsBase and dsBank, so the base class and
            // this form work on the same tables.
            dsBase = this.dsBank = ((wsTrekkerWinServices.wsBankServices)objwsBase).dsBank;
            UniqueColumn = ((wsTrekkerWinServices.wsBankServices)objwsBase).UniqueColumn;
            // Binds to the Bank_Mas table, so every binding added in SetFormLoad reads and writes
            // the current row of that table.
            this.bsBase.DataSource = dsBank.Bank_Mas;

            // Moves gbBase to the front of the z-order so the group box is drawn above any other
            // base control that overlaps it.
            this.Controls.SetChildIndex(this.gbBase, 0);
            //Mandatory
            //Other controls added to the Form
            components = new System.ComponentModel.Container();   //Needed to dispose controls when form close

            this.Controls.SetChildIndex(this.gbBase, 0);

            // This label is passed the components container, as are all the other labels, so
            // Dispose releases them.
            lblNameMan = new ZenroLor.BrironexLabel(components, 5, 37, "lblNameMan", true);

            // Layout uses fixed pixels. Labels sit at x 15 or 235, and inputs sit at x 110 for the
            // left column and x 315 for the right column. The integer argument on the inputs runs
            // 0 to 9 from the top row to the bottom.
            lblName = new ZenroLor.BrironexLabel(components, 15, 40, 80, 25, "Bank", "lblName");

            txtName = new ZenroLor.BrironexTextBox(110, 40, 320, 22, "txtName", 0, false);
            this.txtName.MaxLength = 50;

            lblAddress = new ZenroLor.BrironexLabel(components, 15, 67, 80, 25, "Address", "lblAddress");

            // The address box is 59 pixels tall, so the next row starts at 128 (67 + 59 + 2)
            // instead of the usual 27-pixel step.
            txtAddress = new ZenroLor.BrironexRichTextBox(110, 67, 320, 59, "txtAddress", 1, true, true);
            this.txtAddress.MaxLength = 200;

            lblStation = new ZenroLor.BrironexLabel(components, 15, 128, 80, 25, "Station", "lblStation");

            cboStation = new Dravevo.Custom_Controls.cboStation(110, 128, 116, 22, "cboStation", 2, true);

            lblLocality = new ZenroLor.BrironexLabel(components, 235, 128, 70, 25, "Locality", "lblLocality");

            cboLocality = new Dravevo.Custom_Controls.cboLocality(315, 128, 116, 22, "cboLoc", 3, true);

            lblPincode = new ZenroLor.BrironexLabel(components, 15, 155, 80, 25, "Pincode", "lblPincode");

            txtPincode = new ZenroLor.BrironexTextBox(110, 155, 116, 22, "txtPincode", 4, false);
            this.txtPincode.MaxLength = 20;

            lblFax = new ZenroLor.BrironexLabel(components, 235, 155, 60, 25, "Fax", "lblFax");

            txtFax = new ZenroLor.BrironexTextBox(315, 155, 116, 22, "txtFax", 5, false);
            this.txtFax.MaxLength = 20;

            lblPhone = new ZenroLor.BrironexLabel(components, 15, 182, 80, 25, "Phone", "lblPhone");

            txtPhone = new ZenroLor.BrironexTextBox(110, 182, 116, 22, "txtPhone", 6, false);
            this.txtPhone.MaxLength = 20;

            lblMobile = new ZenroLor.BrironexLabel(components, 235, 182, 60, 25, "Mobile", "lblMobile");

            txtMobile = new ZenroLor.BrironexTextBox(315, 182, 116, 22, "txtMobile", 7, false);
            this.txtMobile.MaxLength = 20;

            lblMail = new ZenroLor.BrironexLabel(components, 15, 209, 80, 25, "EMail", "lblMail");

            txtMail = new ZenroLor.BrironexTextBox(110, 209, 320, 22, "txtMail", 8, false);
            this.txtMail.MaxLength = 50;

            lblWeb = new ZenroLor.BrironexLabel(components, 15, 236, 80, 25, "WebSite", "lblWeb");

            txtWeb = new ZenroLor.BrironexTextBox(110, 236, 320, 22, "txtWeb", 9, false);
            this.txtWeb.MaxLength = 50;

            // The order in which controls are added doesn't affect placement, because every
            // control already has an explicit position.
            this.gbBase.Controls.Add(lblNameMan);
            this.gbBase.Controls.Add(lblName);
            this.gbBase.Controls.Add(txtName);
            this.gbBase.Controls.Add(lblAddress);
            this.gbBase.Controls.Add(txtAddress);
            this.gbBase.Controls.Add(lblLocality);
            this.gbBase.Controls.Add(cboLocality);
            this.gbBase.Controls.Add(lblStation);
            this.gbBase.Controls.Add(cboStation);
            this.gbBase.Controls.Add(lblPincode);
            this.gbBase.Controls.Add(txtPincode);
            this.gbBase.Controls.Add(lblFax);
            this.gbBase.Controls.Add(txtFax);
            this.gbBase.Controls.Add(lblMail);
            this.gbBase.Controls.Add(txtMail);
            this.gbBase.Controls.Add(lblMobile);
            this.gbBase.Controls.Add(txtMobile);
            this.gbBase.Controls.Add(lblPhone);
            this.gbBase.Controls.Add(txtPhone);
            this.gbBase.Controls.Add(lblWeb);
            this.gbBase.Controls.Add(txtWeb);
        }

        //To set combo values/databindings, this happens last while loading
        public override void SetFormLoad()
        {
            // The two combos are set up before their SelectedValue bindings are added below.
            cboLocality.SetDropDown();

            cboStation.SetDropDown();

            // Each binding uses OnPropertyChanged, so every edit is written to the current row
            // straight away. The final "" is the null value, so a DBNull column shows as empty
            // text. Some names differ between the screen and the table: Bank, Phone1 and Phone2
            // back txtName, txtPhone and txtMobile.
            this.txtWeb.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "WebSite", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Bank", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Address", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Fax", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtMail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Email", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Phone1", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Phone2", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtPincode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "PinCode", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            // These combos bind SelectedValue, so the row stores the selected foreign-key ID and
            // not the displayed text.
            this.cboLocality.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FKLocalityID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboStation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FkStationID", false, DataSourceUpdateMode.OnPropertyChanged, ""));

            // Tells the base form which control gets focus first, here the bank name at the top.
            FirstControlToFocused = txtName;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container holds only what was passed into it in CreateControls. The
            // text boxes and combos were not passed in and are left to base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the inherited parts. Each BeginInit is matched by an EndInit further down, and
        /// layout is suspended until all sizes are set.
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
            this.gbBase.Size = new System.Drawing.Size(500, 450);
            //
            // slBase
            //
            this.slBase.Enabled = true;
            this.slBase.SetAutoResize(this, true);
            //
            // BankMaster
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 450);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "BankMaster";
            this.Text = "Bank Master";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
