using System.ComponentModel;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon combo of the refer-bys kept for vendors (ReferByFor "V").
    /// </summary>
    public class cboReferByVendorHost : cboReferByHost
    {
        public cboReferByVendorHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
            : base(Name, Label, LabelWidth, ComboBoxWidth, Visible)
        {
            ((cboReferBy)((ComboBoxRibbon)Control).Controls[1]).ReferByFor = "V";
        }
    }
}
