/*
 * Builds a ribbon tab with one group holding an Email button, and opens the mail form as a modal
 * dialog when that button is clicked.
 */
using System.Drawing.Imaging;
using C1.Win.C1Ribbon;
using Dravevo.Utilities;

namespace Dravevo.TextEditor.Tabs
{
    class MailingsTab : TextEditorRibbonTab
    {
        #region Constructor

        public MailingsTab()
        {
            // The same string serves as the tab's ID and its caption.
            ID = Text = "Mailings";
            Groups.Add(CreateMailingGroup());
        }

        #endregion
        
        #region Private Methods

        private RibbonGroup CreateMailingGroup()
        {
            RibbonGroup group = new RibbonGroup();
            group.Text = group.ID = "Mailings";

            group.Items.Add(CreateButton("Email"));

            return group;
        }

        #endregion
        
        #region Protected Methods

        internal override void HandleItemEvent(RibbonEventArgs e)
        {
            frmMail frmMail = new frmMail();
            RibbonItem item = (RibbonItem)e.Item;
            if (e.EventType == RibbonEventType.Click)
            {
                // Only an item whose ID is "Email" is handled, so clicks on any other item in this
                // tab do nothing.
                switch (item.ID)
                {
                    case "Email":
                        // ShowDialog blocks until the mail form is closed.
                        frmMail.ShowDialog();
                        break;
                }
            }
        }

        #endregion
    }
}
