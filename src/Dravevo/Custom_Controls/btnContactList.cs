using System;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Button of the mail/RALBETO schedule screens that opens the contact list dialog
    /// (objFilter): the screen sets objFilter.MailFlag ('M' RALBETO, 'E' e-mail) and reads the
    /// ticked contacts back from it (dsParty, strFilterCustomer, strFilterVendor, ...), as
    /// frmMailRALBETOScheduleRpt does with its own dialog.
    /// </summary>
    public class btnContactList : ZenroLor.BrironexButton
    {
        public Dravevo.Reports.frmContactList objFilter = new Dravevo.Reports.frmContactList();

        public btnContactList()
        {
            this.Click += new EventHandler(btnContactList_Click);
        }

        private void btnContactList_Click(object sender, EventArgs e)
        {
            objFilter.ShowDialog();
        }
    }
}
