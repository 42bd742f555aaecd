/*
 * Wraps a new cboUniqueID list in the host's ComboBoxRibbon control, then applies the name, label,
 * label and combo widths and visibility passed in.
 */
using System.ComponentModel;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon combo holding a cboUniqueID list.
    /// </summary>
    public class cboUniqueIDHost : BrironexComboBoxHost
    {
        public cboUniqueIDHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            ((ComboBoxRibbon)Control).Controls.Add(new cboUniqueID());
            SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }
    }
}
