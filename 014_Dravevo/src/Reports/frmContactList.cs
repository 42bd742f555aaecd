using System;
using System.Data;
using System.Windows.Forms;
using GeneralClass;

namespace Dravevo.Reports
{
    /// <summary>
    /// The contact list the mail/RALBETO schedules pick their recipients from: the contacts of the
    /// categories switched on (address book, accounts, vendors, customers, refer-by), those in
    /// dsContact ticked when it opens; OK leaves the ticked ones in dsParty.Tables[0].
    /// </summary>
    public class frmContactList : System.Windows.Forms.Form
    {
        public bool AddrBook;
        public bool AcContacts;
        public bool VendorContacts;
        public bool CustomerContacts;
        public bool ReferByContacts;
        /// <summary>'E' mail, 'S'/'M' RALBETO: which address the contacts are listed by.</summary>
        public char MailFlag = 'E';
        public char TranFlag;
        /// <summary>The contacts chosen before; ticked when the list opens.</summary>
        public DataSet dsContact = new DataSet();
        /// <summary>The contacts ticked when OK was pressed (Tables[0]).</summary>
        public DataSet dsParty = new DataSet();
        /// <summary>
        /// The ticked contacts of each category as a key list (",key,key", each key padded to 12,
        /// the leading comma dropped), as the location filter writes it.
        /// </summary>
        public string strFilterCustomer = "";
        public string strFilterVendor = "";
        public string strFilterReferBy = "";
        public string strFilterAccount = "";
        public string strFilterAddressBook = "";

        private DataGridView dgContact;
        private Button btnOk;
        private Button btnCancel;
        private DataTable dtContacts;

        public frmContactList()
        {
            this.dgContact = new DataGridView();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.dgContact.Dock = DockStyle.Top;
            this.dgContact.Height = 380;
            this.dgContact.AllowUserToAddRows = false;
            this.dgContact.AllowUserToDeleteRows = false;
            this.btnOk.Text = "OK";
            this.btnOk.Location = new System.Drawing.Point(420, 390);
            this.btnOk.Click += new EventHandler(btnOk_Click);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Location = new System.Drawing.Point(505, 390);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.ClientSize = new System.Drawing.Size(600, 425);
            this.Controls.Add(this.dgContact);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Contact List";
            this.Name = "frmContactList";
            this.Load += new EventHandler(frmContactList_Load);
        }

        private void frmContactList_Load(object sender, EventArgs e)
        {
            try
            {
                string[] strParameter = { "MailFlag", "Account", "Customer", "Vendor", "ReferBy", "AddressBook" };
                object[] objValue = { MailFlag, AcContacts, CustomerContacts, VendorContacts, ReferByContacts, AddrBook };
                DataSet ds = SystemClass.GlobalConnection.GetDataSet("uspGetcontacts", strParameter, objValue);
                dtContacts = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
                if (!dtContacts.Columns.Contains("Select"))
                    dtContacts.Columns.Add("Select", typeof(bool)).SetOrdinal(0);
                string Key = KeyColumn(dtContacts);
                DataTable dtChosen = dsContact.Tables.Count > 0 ? dsContact.Tables[0] : null;
                foreach (DataRow dr in dtContacts.Rows)
                {
                    bool Chosen = false;
                    if (dtChosen != null && Key != null && dtChosen.Columns.Contains(Key))
                        foreach (DataRow drChosen in dtChosen.Rows)
                            if (SwilConvert.ToString(drChosen[Key]) == SwilConvert.ToString(dr[Key]))
                                Chosen = true;
                    dr["Select"] = Chosen;
                }
                dgContact.DataSource = dtContacts;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmContactList_Load");
            }
        }

        /// <summary>The column a contact is known by: PKID, else the first after Select.</summary>
        private static string KeyColumn(DataTable dt)
        {
            if (dt.Columns.Contains("PKID"))
                return "PKID";
            return dt.Columns.Count > 1 ? dt.Columns[1].ColumnName : null;
        }

        /// <summary>
        /// Sorts the ticked contacts into the category filters by their Type: C customer,
        /// V vendor, R refer-by, A account, anything else the address book.
        /// </summary>
        private void SetFilters(DataTable dtParty)
        {
            strFilterCustomer = strFilterVendor = strFilterReferBy = strFilterAccount = strFilterAddressBook = "";
            string Key = KeyColumn(dtContacts);
            if (Key == null || !dtParty.Columns.Contains(Key))
                return;
            foreach (DataRow dr in dtParty.Rows)
            {
                string Item = "," + SwilConvert.ToString(dr[Key]).PadRight(12, ' ');
                string Type = dtParty.Columns.Contains("Type") ? SwilConvert.ToString(dr["Type"]) : "";
                if (Type == "C") strFilterCustomer += Item;
                else if (Type == "V") strFilterVendor += Item;
                else if (Type == "R") strFilterReferBy += Item;
                else if (Type == "A") strFilterAccount += Item;
                else strFilterAddressBook += Item;
            }
            strFilterCustomer = strFilterCustomer.TrimStart(',');
            strFilterVendor = strFilterVendor.TrimStart(',');
            strFilterReferBy = strFilterReferBy.TrimStart(',');
            strFilterAccount = strFilterAccount.TrimStart(',');
            strFilterAddressBook = strFilterAddressBook.TrimStart(',');
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            dgContact.EndEdit();
            dsParty = new DataSet();
            DataTable dtParty = dtContacts == null ? new DataTable() : dtContacts.Clone();
            if (dtContacts != null)
                foreach (DataRow dr in dtContacts.Rows)
                    if (SwilConvert.ToBoolean(dr["Select"]))
                        dtParty.ImportRow(dr);
            if (dtParty.Columns.Contains("Select"))
                dtParty.Columns.Remove("Select");
            SetFilters(dtParty);
            dsParty.Tables.Add(dtParty);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
