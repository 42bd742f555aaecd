using System.ComponentModel;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon combo holding a cboAccount list of ledger accounts.
    /// </summary>
    public class cboAccountHost : BrironexComboBoxHost
    {
        public cboAccountHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            ((ComboBoxRibbon)Control).Controls.Add(new cboAccount());
            SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }

        /// <summary>
        /// AccFlag picks the accounts as cboAccount's does: 'C' customers, 'V' vendors, 'R' card
        /// types.
        /// </summary>
        public cboAccountHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible, char AccFlag)
        {
            ((ComboBoxRibbon)Control).Controls.Add(new cboAccount(AccFlag));
            SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }

        public bool IsBankAccounts
        {
            get { return ((cboAccount)((ComboBoxRibbon)Control).Controls[1]).IsBankAccounts; }
            set { ((cboAccount)((ComboBoxRibbon)Control).Controls[1]).IsBankAccounts = value; }
        }
    }
}
