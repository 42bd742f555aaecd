/*
 * Shows a tickable list of contacts and hands the ticked ones back to the caller. The caller sets
 * the category switches and dsContact before showing the form. Load fetches the contacts through
 * the service, ticks those that match dsContact and binds them to the grid. On OK the ticked rows
 * are copied into dsParty, and their party IDs go into one comma list per category flag. Cancel
 * closes without writing dsParty or the filter strings.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using GeneralClass;
using VelveMex.DataSets;

namespace Dravevo.Reports
{
    /// <summary>
    /// Contact List dialog of the mail/RALBETO scheduler and its report: lists the contacts of the
    /// categories switched on (uspGetcontacts through wsSendRalbeto) with a Selected tick. Rows in
    /// dsContact.Tables[0] open ticked. On OK the ticked rows are left in dsParty.Tables[0]
    /// (Contact_Mas layout) and as comma lists of party IDs per category in strFilter*.
    /// </summary>
    public class frmContactList : ZenroLor.BrironexForm
    {
        private wsTrekkerWinServices.wsSendRalbeto objSendRALBETO = new wsTrekkerWinServices.wsSendRalbeto();
        private DataGridView grdContact;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// These switches and the two flags are passed unchanged to wsGetContacts on Load, so they
        /// must be set before the form is shown.
        /// </summary>
        public bool AcContacts;
        public bool AddrBook;
        public bool VendorContacts;
        public bool CustomerContacts;
        public bool ReferByContacts;
        public char MailFlag = ' ';
        public char TranFlag = ' ';
        // Contacts to show ticked when the dialog opens (Contact_Mas rows).
        public DataSet dsContact = new DataSet();
        // Ticked contacts after OK; Tables[0] is always there.
        public DataSet dsParty = new dsContact();
        public string strFilterCustomer = "";
        public string strFilterVendor = "";
        public string strFilterReferBy = "";
        public string strFilterAccount = "";
        public string strFilterAddressBook = "";

        public frmContactList()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grdContact = new DataGridView();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.grdContact.Location = new System.Drawing.Point(8, 8);
            this.grdContact.Size = new System.Drawing.Size(470, 330);
            this.grdContact.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdContact.AllowUserToAddRows = false;
            this.grdContact.AllowUserToDeleteRows = false;
            this.grdContact.Name = "grdContact";
            this.btnOK.Text = "&OK";
            this.btnOK.Name = "btnOK";
            this.btnOK.Location = new System.Drawing.Point(322, 346);
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new System.Drawing.Point(403, 346);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.ClientSize = new System.Drawing.Size(486, 378);
            this.Controls.Add(this.grdContact);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmContactList";
            this.Text = "Contact List";
            this.Load += new EventHandler(this.frmContactList_Load);
            this.ResumeLayout(false);
        }

        private void frmContactList_Load(object sender, EventArgs e)
        {
            objSendRALBETO.wsGetContacts(MailFlag, TranFlag, AcContacts, VendorContacts, CustomerContacts, ReferByContacts, AddrBook, false);
            DataTable dtList = objSendRALBETO.dsContact.Contact_Mas;
            foreach (DataRow dr in dtList.Rows)
            {
                dr["Selected"] = IsPreselected(dr);
            }
            // Accepting changes makes the preset ticks part of each row's original state, so they
            // are not counted as user edits.
            dtList.AcceptChanges();
            grdContact.DataSource = dtList;
            foreach (DataGridViewColumn col in grdContact.Columns)
            {
                // Only Selected can be edited. FKPartyID and Flag stay bound but hidden because
                // IsPreselected and OK read them.
                col.ReadOnly = col.Name != "Selected";
                col.Visible = col.Name != "FKPartyID" && col.Name != "Flag";
            }
        }

        private bool IsPreselected(DataRow dr)
        {
            if (dsContact.Tables.Count == 0)
                return false;
            foreach (DataRow drOld in dsContact.Tables[0].Rows)
            {
                // A contact matches only when both party ID and Flag agree, so the same ID under
                // another category is not ticked.
                if (SwilConvert.ToInt64(drOld["FKPartyID"]) == SwilConvert.ToInt64(dr["FKPartyID"])
                    && SwilConvert.ToString(drOld["Flag"]) == SwilConvert.ToString(dr["Flag"]))
                    return true;
            }
            return false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // EndEdit commits a checkbox that is still being edited, so the last click counts.
            grdContact.EndEdit();
            StringBuilder sbCustomer = new StringBuilder(), sbVendor = new StringBuilder(), sbReferBy = new StringBuilder(),
                sbAccount = new StringBuilder(), sbAddressBook = new StringBuilder();
            DataTable dtParty = dsParty.Tables[0];
            // Clearing first makes each OK replace the earlier selection instead of adding to it.
            dtParty.Clear();
            foreach (DataRow dr in objSendRALBETO.dsContact.Contact_Mas.Rows)
            {
                if (!SwilConvert.ToBoolean(dr["Selected"]))
                    continue;
                dtParty.ImportRow(dr);
                // A row whose flag is not C, V, R, A or B is still copied to dsParty but joins no
                // ID list.
                switch (SwilConvert.ToString(dr["Flag"]))
                {
                    case "C": Append(sbCustomer, dr); break;
                    case "V": Append(sbVendor, dr); break;
                    case "R": Append(sbReferBy, dr); break;
                    case "A": Append(sbAccount, dr); break;
                    case "B": Append(sbAddressBook, dr); break;
                }
            }
            strFilterCustomer = sbCustomer.ToString();
            strFilterVendor = sbVendor.ToString();
            strFilterReferBy = sbReferBy.ToString();
            strFilterAccount = sbAccount.ToString();
            strFilterAddressBook = sbAddressBook.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private static void Append(StringBuilder sb, DataRow dr)
        {
            // A comma goes before every ID except the first, so IDs 12 and 40 give "12,40".
            if (sb.Length > 0)
                sb.Append(",");
            sb.Append(SwilConvert.ToInt64(dr["FKPartyID"]));
        }
    }
}
