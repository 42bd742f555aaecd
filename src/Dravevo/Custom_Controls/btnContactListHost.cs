using System;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon item of the report screens that hosts a btnContactList (the contact list dialog
    /// of the mail/RALBETO schedules).
    /// </summary>
    public class btnContactListHost : C1.Win.C1Ribbon.RibbonControlHost
    {
        public btnContactListHost()
            : base(new btnContactList())
        {
            this.BackColor = System.Drawing.Color.Transparent;
        }

        public btnContactListHost(string Name, string Text, bool Visible)
            : this()
        {
            this.Name = Name;
            this.Text = Text;
            this.Visible = Visible;
        }

        /// <summary>
        /// The contact list dialog of the hosted button.
        /// </summary>
        public Dravevo.Reports.frmContactList objFilter
        {
            get { return ((btnContactList)this.Control).objFilter; }
        }
    }
}
