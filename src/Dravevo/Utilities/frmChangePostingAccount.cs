/*
 * Lets the user pick a customer or vendor, shows that party's current posting account and sends a
 * chosen new account to a web service. The Name passed to the constructor sets the mode: Load
 * shows the matching party combo, hides the other and sets PartyName to 'C' or 'V'. Picking a
 * party fills cboCurrAccount through wsGetCustVendAccID. Change validates the selections, calls
 * wsChangePostingAccUpd, then wsRepostReceipt for a customer or wsRepostPayment for a vendor, and
 * clears the form. With the parameterless constructor formName stays empty, so neither mode is set
 * up.
 */
using System;
using GeneralClass;
using System.Windows.Forms;
using ZenroLor;
using VelveMex;

namespace Dravevo.Utilities
{

    public partial class frmChangePostingAccount : Dravevo.Custom_Controls.BrironexForm
    {

        #region "Local Variables"

        /// <summary>
        /// Service proxies are created with the form; objChangePostingAccount handles both the
        /// current-account lookup and the update.
        /// </summary>
        wsTrekkerWinServices.wsChangePostingAccount objChangePostingAccount = new wsTrekkerWinServices.wsChangePostingAccount();
        wsTrekkerWinServices.wsPayment objPayment = new wsTrekkerWinServices.wsPayment();
        wsTrekkerWinServices.wsReceipts objRcptTrn = new wsTrekkerWinServices.wsReceipts();

        /// <summary>
        /// Holds the mode from the constructor and is compared against exactly "Customer" or
        /// "Vendor" in Load and Change.
        /// </summary>
        String formName = "";
        /// <summary>
        /// Set just before each update: 1 when the existing-transactions box is checked, 0
        /// otherwise, and passed as the first service argument.
        /// </summary>
        int ChkBoxFlag;
        /// <summary>
        /// Assigned only in Load; if formName matches neither mode it keeps the char default of
        /// '\0' and that is what the services receive.
        /// </summary>
        char PartyName;
        /// <summary>
        /// Each data set is replaced by a fresh service result whenever the matching party
        /// selection changes.
        /// </summary>
        System.Data.DataSet dsCustomer = new System.Data.DataSet();
        System.Data.DataSet dsVendor = new System.Data.DataSet();

        SwilMessageBox SwilMsgBox = new SwilMessageBox();

        #endregion

        #region "Constructor"

        public frmChangePostingAccount()
        {
            InitializeComponent();
        }

        public frmChangePostingAccount(String Name)
        {
            formName = Name;
            InitializeComponent();
        }

        /// <summary>
        /// Also stores the caller's Tag on the form after the controls exist.
        /// </summary>
        public frmChangePostingAccount(Object Tag, String Name)
        {
            formName = Name;
            InitializeComponent();
            this.Tag = Tag;
        }

        #endregion

        #region "Events"

        private void frmChangePostingAccount_Load(object sender, EventArgs e)
        {
            // Moves the form to 240,200, replacing the designer location of 25,45.
            this.Location = new System.Drawing.Point(240, 200);

            if (SwilConvert.ToBoolean(formName == "Customer"))
            {
                lblName.Text = formName;
                this.Text = "Change Customer Posting Account";

                cboCustomer.SetDropDown();
                PartyName = 'C';
                cboVendor.Visible = false;
                cboVendor.IsMendatory = true;
            }

            if (SwilConvert.ToBoolean(formName == "Vendor"))
            {
                lblName.Text = formName;
                this.Text = "Change Vendor Posting Account";

                cboVendor.SetDropDown();
                PartyName = 'V';
                cboCustomer.Visible = false;
                cboCustomer.IsMendatory = true;
            }
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Each failed check shows a message and returns, so the update later in the method
            // does not run.
            if ((formName == "Customer") && (cboCustomer.SelectedValue == null))
            {
                SwilMsgBox.show("Please Select Value For Customer", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                cboCustomer.Focus();
                this.Cursor = Cursors.Default;
                return;
            }

            if ((formName == "Vendor") && (cboVendor.SelectedValue == null))
            {
                SwilMsgBox.show("Please Select Value For Vendor", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                cboVendor.Focus();
                this.Cursor = Cursors.Default;
                return;
            }

            if (cboNewAccount.SelectedValue == null)
            {
                SwilMsgBox.show("Please Select Value For New Account", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                cboNewAccount.Focus();
                this.Cursor = Cursors.Default;
                return;
            }

            // Maps the check box to the integer flag the update service takes: checked gives 1,
            // unchecked gives 0.
            if (chkChangePostingAccount.Checked)
            {
                ChkBoxFlag = 1;
            }
            else
            {
                ChkBoxFlag = 0;
            }

            if (cboNewAccount.SelectedValue != null)
            {
                // Compares the displayed text of the two account selections, so a new account
                // whose text equals the current one is refused before any service call.
                if (cboCurrAccount.SelectedItem.ToString() == cboNewAccount.SelectedItem.ToString())
                {
                    SwilMsgBox.show("Current Account And New Account Values Are Same", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                    cboNewAccount.Focus();
                    this.Cursor = Cursors.Default;
                    return;
                }

                // The posting account is updated first and the repost follows it, so the repost
                // runs after the new account is stored.
                if ((formName == "Customer") && (cboCustomer.SelectedValue != null))
                {
                    objChangePostingAccount.wsChangePostingAccUpd(ChkBoxFlag,
                                                                PartyName,
                                                                SwilConvert.ToInt64(cboCustomer.SelectedValue),
                                                                SwilConvert.ToInt64(cboNewAccount.SelectedValue));

                    objRcptTrn.wsRepostReceipt(SwilConvert.ToInt64(cboCustomer.SelectedValue));
                    SwilMsgBox.show("Customer Posting Account Successfully Changed ", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                  
                }

                if ((formName == "Vendor") && (cboVendor.SelectedValue != null))
                {
                    objChangePostingAccount.wsChangePostingAccUpd(ChkBoxFlag,
                                                                PartyName,
                                                                SwilConvert.ToInt64(cboVendor.SelectedValue),
                                                                SwilConvert.ToInt64(cboNewAccount.SelectedValue));

                    objPayment.wsRepostPayment(SwilConvert.ToInt64(cboVendor.SelectedValue));
                    SwilMsgBox.show("Vendor Posting Account Successfully Changed ", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
                }

                // All four combos are cleared; cboCurrAccount is filled again only when a party
                // value changes.
                cboCustomer.SelectedIndex = -1;
                cboVendor.SelectedIndex = -1;
                cboCurrAccount.SelectedIndex = -1;
                cboNewAccount.SelectedIndex = -1;

                // Unchecks the box so the next change does not apply to existing transactions
                // unless the user checks it again.
                if (chkChangePostingAccount.Checked)
                {
                    chkChangePostingAccount.Checked = false;
                }

                this.Cursor = Cursors.Default;
            }
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cboCustomer_ValueChange(object sender, System.EventArgs e)
        {
            // A party value that converts to 0 skips the lookup and leaves the previous account
            // list in cboCurrAccount.
            if (SwilConvert.ToInt64(cboCustomer.SelectedValue) != 0)
            {
                dsCustomer = objChangePostingAccount.wsGetCustVendAccID(PartyName, SwilConvert.ToInt64(cboCustomer.SelectedValue));

                // Binds the first table of the result, showing Account and keeping FKPostingID as
                // the value; index 0 selects the first row, which becomes the current account
                // checked in Change.
                cboCurrAccount.DataSource = dsCustomer.Tables[0];
                cboCurrAccount.DisplayMember = "Account";
                cboCurrAccount.ValueMember = "FKPostingID";
                cboCurrAccount.SelectedIndex = 0;

                // Hides the ID column so the drop-down lists only the account text.
                cboCurrAccount.Splits[0].DisplayColumns["FKPostingID"].Visible = false;  
            }
        }

        private void cboVendor_ValueChange(object sender, System.EventArgs e)
        {
            if (SwilConvert.ToInt64(cboVendor.SelectedValue) != 0)
            {
                // Same lookup as the customer handler, keyed by the vendor selection and the
                // PartyName set in Load.
                dsVendor = objChangePostingAccount.wsGetCustVendAccID(PartyName, SwilConvert.ToInt64(cboVendor.SelectedValue));

                cboCurrAccount.DataSource = dsVendor.Tables[0];
                cboCurrAccount.DisplayMember = "Account";
                cboCurrAccount.ValueMember = "FKPostingID";
                cboCurrAccount.SelectedIndex = 0;

                cboCurrAccount.Splits[0].DisplayColumns["FKPostingID"].Visible = false;
            }
        }

        #endregion

    }
}
