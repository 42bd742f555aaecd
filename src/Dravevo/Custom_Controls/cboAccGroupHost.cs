using System.ComponentModel;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon combo holding a cboAccGroup list of account groups.
    /// </summary>
    public class cboAccGroupHost : BrironexComboBoxHost
    {
        public cboAccGroupHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            ((ComboBoxRibbon)Control).Controls.Add(new cboAccGroup());
            SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }
    }
}
