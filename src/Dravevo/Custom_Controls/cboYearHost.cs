/*
 * Wraps a new cboYear list in the host's ComboBoxRibbon control, then applies the name, label,
 * widths and visibility passed in.
 */
using System.ComponentModel;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon combo holding a cboYear list.
    /// </summary>
    public class cboYearHost : BrironexComboBoxHost
    {
        public cboYearHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            ((ComboBoxRibbon)Control).Controls.Add(new cboYear());
            SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }
    }
}
