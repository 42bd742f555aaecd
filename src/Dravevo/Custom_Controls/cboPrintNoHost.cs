using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon combo of the print runs of a report; the report adds its runs with AddItem.
    /// </summary>
    public class cboPrintNoHost : ZenroLor.BrironexComboBoxHost
    {
        public cboPrintNoHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
            : base(Name, Label, LabelWidth, ComboBoxWidth, Visible)
        {
        }
    }
}
