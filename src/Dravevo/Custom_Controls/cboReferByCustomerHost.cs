using System.ComponentModel;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon combo of the refer-bys kept for customers (ReferByFor "C").
    /// </summary>
    public class cboReferByCustomerHost : cboReferByHost
    {
        public cboReferByCustomerHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
            : base(Name, Label, LabelWidth, ComboBoxWidth, Visible)
        {
            ((cboReferBy)((ComboBoxRibbon)Control).Controls[1]).ReferByFor = "C";
        }
    }
}
